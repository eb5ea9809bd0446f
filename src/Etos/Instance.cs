using System;
using Volo.Abp.EventBus;

namespace IxvoLio.Abp.Todo.Etos;

/// <summary>
/// Eto 实例创建
/// </summary>
[EventName("IxvoLio.Abp.Todo.Instance.Create")]
public class InstanceCreateEto
{
    public Guid InstanceId { get; set; }
}

/// <summary>
/// Eto 实例取消
/// </summary>
[EventName("IxvoLio.Abp.Todo.Instance.Cancel")]
public class InstanceCancelEto
{
    /// <summary>
    /// Carries only the instance id, so handlers must load any other state themselves.
    /// </summary>
    public Guid InstanceId { get; set; }
}

/// <summary>
/// Eto 实例完成
/// </summary>
[EventName("IxvoLio.Abp.Todo.Instance.Complete")]
public class InstanceCompleteEto
{
    public Guid InstanceId { get; set; }

    /// <summary>
    /// Subscribers bind by this event name, not the class name, so renaming the class keeps them
    /// working.
    /// </summary>
    public int Flag { get; set; }

    public int Result { get; set; }
}

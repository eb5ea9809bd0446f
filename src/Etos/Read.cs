using System;
using Volo.Abp.EventBus;

namespace IxvoLio.Abp.Todo.Etos;

/// <summary>
/// Eto 待阅创建
/// </summary>
[EventName("IxvoLio.Abp.Todo.ToRead.Create")]
public class ToReadCreateEto
{
    public Guid ReadId { get; set; }

    public Guid InstanceId { get; set; }
}

/// <summary>
/// Eto 待阅取消
/// </summary>
[EventName("IxvoLio.Abp.Todo.ToRead.Cancel")]
public class ToReadCancelEto
{
    /// <summary>
    /// Only the to-read id is sent, with no instance id.
    /// </summary>
    public Guid ReadId { get; set; }
}

/// <summary>
/// Eto 待阅完成
/// </summary>
[EventName("IxvoLio.Abp.Todo.ToRead.Complete")]
public class ToReadCompleteEto
{
    public Guid ReadId { get; set; }

    /// <summary>
    /// Changing this event name breaks existing subscribers.
    /// </summary>
    public int Flag { get; set; }
}

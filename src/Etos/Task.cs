/*
 * Defines the payloads for a to-do task being created, cancelled or completed. Each event is
 * published under the fixed string in its EventName attribute, and only completion carries the two
 * integer fields.
 */
using System;
using Volo.Abp.EventBus;

namespace IxvoLio.Abp.Todo.Etos;

/// <summary>
/// Eto 待办创建
/// </summary>
[EventName("IxvoLio.Abp.Todo.ToTask.Create")]
public class ToTaskCreateEto
{
    public Guid TaskId { get; set; }

    /// <summary>
    /// Ties the new task to the instance whose own events carry the same id.
    /// </summary>
    public Guid InstanceId { get; set; }
}

/// <summary>
/// Eto 待办取消
/// </summary>
[EventName("IxvoLio.Abp.Todo.ToTask.Cancel")]
public class ToTaskCancelEto
{
    public Guid TaskId { get; set; }
}

/// <summary>
/// Eto 待办完成
/// </summary>
[EventName("IxvoLio.Abp.Todo.ToTask.Complete")]
public class ToTaskCompleteEto
{
    public Guid TaskId { get; set; }

    public int Flag { get; set; }

    public int Result { get; set; }
}

/*
 * Reactive behavior state with an Id and an editable name; it may carry an optional physical I/O
 * link as Trigger, read under TriggerCondition, and another as Event.
 */
using System;
using ReactiveUI;
using ControllerPhysicalIoLinkId = NORRELIX.PhysicalIO.Interfaces.Models.ControllerPhysicalIoLinkId;

namespace NORRELIX._3DView.Interfaces.Models
{
    public interface IBehaviorState : IReactiveNotifyPropertyChanged<IReactiveObject>, IReactiveObject
    {
        Guid Id { get; }
        string Name { get; set; }
        ControllerPhysicalIoLinkId? Trigger { get; set; }
        TriggerCondition TriggerCondition { get; set; }
        ControllerPhysicalIoLinkId? Event { get; set; }
    }
}

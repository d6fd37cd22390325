/*
 * Reactive view of an attachable device being edited, with the handler holding it, the handle held
 * and a read-only geometry list.
 */
using System.Collections.Generic;
using ReactiveUI;

namespace NORRELIX._3DView.Interfaces.Models
{
    public interface IEditingDevice : IReactiveNotifyPropertyChanged<IReactiveObject>, IReactiveObject
    {
        IAttachableDevice Device { get; }

        IHandler HoldingHandler { get; }

        IHandle HandleHeld { get; }

        IReadOnlyList<IGeometry> Geometries { get; }
    }
}

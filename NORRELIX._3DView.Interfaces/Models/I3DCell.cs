/*
 * Contract for the reactive model of a 3D cell. It exposes read-only observable collections of
 * robots, tools, parts, geometries and texts, a separate mutable behavior collection, and
 * observables for picking, tool-collection changes and finished commands. Undo is handled on the
 * cell itself through undo groups, suspension and recorded commands. Device editing and
 * reference-frame editing each come as a start and end method pair.
 */
using System;
using System.ComponentModel;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows.Input;
using DynamicData;
using DynamicData.Binding;
using ReactiveUI;
using Staubli.Robotics;

namespace NORRELIX._3DView.Interfaces.Models
{
    public interface I3DCell : IReactiveNotifyPropertyChanged<IReactiveObject>, IReactiveObject
    {
        Lifetime Lifetime { get; }

        ICommand SearchInTreeCommand { get; }

        ReactiveCommand<Unit, Unit> MoveFromVectorCommand { get; }

        bool IsModified { get; set; }
        string FilePath { get; }
        MoveMode MoveMode { get; set; }
        System.Collections.ObjectModel.ReadOnlyObservableCollection<IRobot> Robots { get; }
        System.Collections.ObjectModel.ReadOnlyObservableCollection<ITool> Tools { get; }
        System.Collections.ObjectModel.ReadOnlyObservableCollection<IPart> Parts { get; }
        System.Collections.ObjectModel.ReadOnlyObservableCollection<IGeometry> Geometries { get; }
        IObservableCollection<IBehavior> Behaviors { get; }
        System.Collections.ObjectModel.ReadOnlyObservableCollection<IText> Texts { get; }
        IObservable<bool> IsExecutingCommandPicking { get; }
        IObservable<System.Collections.Specialized.NotifyCollectionChangedEventArgs> ToolsCollectionChanged { get; }

        /// <summary>
        /// Both undo helpers return IDisposable, so callers can scope them with a using block.
        /// </summary>
        IDisposable CreateUndoGroup(string name);
        IDisposable SuspendUndo();
        void Record(IUndoableCommand command);

        IEditingDevice EditingDevice { get; }
        void StartEditDevice(IAttachableDevice device);
        void EndEditDevice();

        IGeometry EditingGeometry { get; }
        void RemoveRobot(IRobot robot);
        bool ContainsGeometry(IGeometry geometry1, IGeometry geometry2);
        void StartEditReferenceFrame(IGeometry geometry);
        void EndEditReferenceFrame();
        void LinkToRobot();
        bool IslinkedToRobot(IGeometry geometry);
        void UnlinkFromRobot(IGeometry geometry);
        void RemoveGeometry(IGeometry geometry);
        void RemoveTool(ITool tool);
        void RemovePart(IPart part);
        /// <summary>
        /// With only a message, the text is placed at (0, 0, 0) with NoDocking and a margin of 0.
        /// </summary>
        IText AddText(string message, double x = 0, double y = 0, double z = 0, DockingText docking = DockingText.NoDocking, int margin = 0);
        void RemoveText(IText text);
        /// <summary>
        /// T must be a reference type that implements IDevice.
        /// </summary>
        T GetDevice<T>(IComponent item) where T : class, IDevice;
        void LookAt(double x, double y, double z);
        IObservable<Unit> CancelPickingAsync();
        void ClearSelection();

        IObservable<CommandFinishedArgs> CommandFinished { get; }
    }
}

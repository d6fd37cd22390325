/*
 * Extends IDevice with a holding handler, an optional initial transform and a geometry list that
 * callers can only read, so changes go through AttachGeometry and DetachGeometry.
 */
using System.Collections.ObjectModel;
using Staubli.Robotics.Arms;

namespace NORRELIX._3DView.Interfaces.Models
{
    public interface IAttachableDevice : IDevice
    {
        IHandler HoldingHandler { get; }
        TrsfValue? InitialPosition { get; set; }
        ReadOnlyObservableCollection<IGeometry> Geometries { get; }

        void AttachGeometry(IGeometry geometry);
        void DetachGeometry(IGeometry geometry);
        void Detach();
        void RemoveHandle(IHandle handle);
    }
}

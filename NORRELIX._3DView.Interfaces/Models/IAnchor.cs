/*
 * An anchor component with its geometries, owning device, lock flag and settable transform
 * position.
 */
using System.Collections.ObjectModel;
using Staubli.Robotics.Arms;

namespace NORRELIX._3DView.Interfaces.Models
{
    public interface IAnchor : IComponent
    {
        ReadOnlyCollection<IGeometry> Geometries { get; }
        IDevice Device { get; }
        bool Locked { get; set; }
        TrsfValue Position { get; set; }
    }
}

/*
 * Describes one joint of a device: its geometries, its joint type and position, its owning device,
 * and a settable value with settable minimum and maximum.
 */
using System.Collections.ObjectModel;
using Staubli.Robotics.Arms;

namespace NORRELIX._3DView.Interfaces.Models
{
    public interface IAxis : IComponent
    {
        ReadOnlyObservableCollection<IGeometry> Geometries { get; }
        double MinimumValue { get; set; }
        double MaximumValue { get; set; }
        double Value { get; set; }
        ArtType JointType { get; }
        TrsfValue Position { get; }
        IDevice Device { get; }
    }
}

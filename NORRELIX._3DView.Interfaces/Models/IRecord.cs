/*
 * Component that exposes the robot it belongs to.
 */
namespace NORRELIX._3DView.Interfaces.Models
{
    public interface IRecord : IComponent
    {
        IRobot Robot { get; }
    }
}

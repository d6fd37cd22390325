/*
 * Camera component that reports whether the user defined it.
 */
namespace NORRELIX._3DView.Interfaces.Models
{
    public interface ICamera : IComponent
    {
        bool IsUserDefined { get; }
    }
}

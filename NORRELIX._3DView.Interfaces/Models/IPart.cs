/*
 * Attachable device that can create a new handle and return it.
 */
namespace NORRELIX._3DView.Interfaces.Models
{
    public interface IPart : IAttachableDevice
    {
        IHandle AppendHandle();
    }
}

/*
 * Attachable device that can be attached to a handler, may be a VAL3 tool, and can remove a
 * handler.
 */
namespace NORRELIX._3DView.Interfaces.Models
{
    public interface ITool : IAttachableDevice
    {
        bool IsVal3Tool { get; }

        void Detach(bool reattach3DTool);
        void AttachTo(IHandler handler);
        void RemoveHandler(IHandler handler);
    }
}

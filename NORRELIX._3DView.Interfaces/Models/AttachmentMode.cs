/*
 * Modes for attaching a device, either Magnetic or AsIs.
 */
namespace NORRELIX._3DView.Interfaces.Models
{
    public enum AttachmentMode
    {
        Magnetic,
        AsIs
    }
}

/*
 * Geometry attachment modes: None, Library, User or Application.
 */
namespace NORRELIX._3DView.Interfaces.Models
{
    public enum GeometryAttachmentMode
    {
        None,
        Library,
        User,
        Application
    }
}

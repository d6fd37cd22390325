/*
 * Geometry that represents a robot workspace and carries a WorkspaceType.
 */
namespace NORRELIX._3DView.Interfaces.Models
{
    public interface IWorkspace : IGeometry
    {
        WorkspaceType WorkspaceType { get; }
    }
}

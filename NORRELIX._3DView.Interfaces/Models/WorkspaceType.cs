/*
 * Workspace kind: none, general, or a lefty or righty variant.
 */
namespace NORRELIX._3DView.Interfaces.Models
{
     public enum WorkspaceType
    {
        None,
        Workspace,
        Workspacelefty,
        Workspacerighty
    }
}

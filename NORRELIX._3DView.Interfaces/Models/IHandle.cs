/*
 * Anchor that serves as an attachment point and has a full name.
 */
namespace NORRELIX._3DView.Interfaces.Models
{
    public interface IHandle : IAnchor
    {
        string FullName { get; }
    }
}

/*
 * Where a text docks: four corners, four sides, or NoDocking.
 */
namespace NORRELIX._3DView.Interfaces.Models
{
    public enum DockingText
    {
        TopLeft,
        Top,
        TopRight,
        Right,
        BottomRight,
        Bottom,
        BottomLeft,
        Left,
        NoDocking,
    }
}

/*
 * Text label component with a settable message, WPF text and background colors, a size and a 3D
 * position.
 */
using System.Windows.Media;

namespace NORRELIX._3DView.Interfaces.Models
{
    public interface IText : IComponent
    {
        Color TextColor { get; set; }
        int TextSize { get; set; }
        Color BackgroundColor { get; set; }
        string Message { get; set; }
        Vector3 Position { get; set; }
    }
}

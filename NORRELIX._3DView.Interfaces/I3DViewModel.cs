/*
 * View-model contract adding read-only access to a 3D cell on top of IDocumentViewModel.
 */
using NORRELIX._3DView.Interfaces.Models;
using Staubli.Robotics.Windows.Windows.Prism.Regions;

namespace NORRELIX._3DView.Interfaces
{
    public interface I3DViewModel : IDocumentViewModel
    {
        I3DCell Cell { get; }
    }
}

namespace NORRELIX.PhysicalIO.Interfaces.Models
{
    /// <summary>
    /// Identifies the controller I/O that drives a behaviour state.
    /// </summary>
    public struct ControllerPhysicalIoLinkId
    {
    }
}

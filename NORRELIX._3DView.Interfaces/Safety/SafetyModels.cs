namespace NORRELIX.Safety.Interfaces.Models
{
    /// <summary>
    /// Safety items that INorrelix3DSafety shows in the 3D view; the safety module implements them.
    /// </summary>
    public interface ISafetyArea
    {
    }

    public interface ISafetyVolume
    {
    }

    public interface ISafetySetOfPoint
    {
    }

    public interface ISafetyTcpAndPoint
    {
    }

    public interface ISafetyGeometry
    {
    }
}

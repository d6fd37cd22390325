using Staubli.Robotics.Arms;

namespace NORRELIX._3DView.Interfaces.Models
{
    /// <summary>
    /// Scene geometry, with bounds, mass properties and attachment mode.
    /// </summary>
    public interface IGeometry : IComponent
    {
        bool IsInEdition { get; set; } // true: the user can add, remove and transform leaf geometries. Ex: In Assembler, a part is in edition
        GeometryAttachmentMode AttachmentMode { get; }
        /// <summary>
        /// Minimum and Maximum are the opposite corners of the bounding box.
        /// </summary>
        Vector3 Minimum { get; }
        Vector3 Maximum { get; }
        /// <summary>
        /// Both nullable: an unset value stays null instead of being zero.
        /// </summary>
        double? Density { get; set; }
        double? Mass { get; set; }
        string Path { get; }

        NorrelixPayload ComputeInertiaMatrix();

        double GetQualityPercent();
        /// <summary>
        /// Returns null when no volume can be computed.
        /// </summary>
        double? ComputeVolume();
        bool IsLocked();
        TrsfValue GetPosition();
    }
}

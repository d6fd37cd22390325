/*
 * Geometry that holds child geometries and may be a CAD root.
 */
using System.Collections.Generic;

namespace NORRELIX._3DView.Interfaces.Models
{
    public interface IGroup : IGeometry
    {
        bool IsCadRootGeometry { get; }

        IReadOnlyList<IGeometry> Geometries { get; }
    }
}

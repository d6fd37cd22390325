/*
 * Geometry whose position can be set directly from a transform.
 */
using Staubli.Robotics.Arms;

namespace NORRELIX._3DView.Interfaces.Models
{
    public interface IMark : IGeometry
    {
        void SetPosition(TrsfValue trsfValue);
    }
}

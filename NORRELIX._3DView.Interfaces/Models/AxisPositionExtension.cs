/*
 * Converts an AxisPosition to a Vector3 by copying only its X, Y and Z.
 */
using Staubli.Robotics.Arms;

namespace NORRELIX._3DView.Interfaces.Models
{
    public static class AxisPositionExtension
    {
        public static Vector3 ToVector3(this AxisPosition axisPosition)
        {
            return new Vector3(axisPosition.X, axisPosition.Y, axisPosition.Z);
        }
    }
}

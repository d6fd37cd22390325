/*
 * Outcome of an inverse kinematics call: a KineResult and joint values. Without joint values,
 * JointPosition is an empty array rather than null.
 */
namespace NORRELIX._3DView.Interfaces.Services
{
    public class InverseKineResult
    {
        public InverseKineResult(KineResult result)
        {
            Result = result;
            JointPosition = new double[0];
        }

        public InverseKineResult(KineResult result, double[] jointPosition)
        {
            Result = result;
            JointPosition = jointPosition;
        }

        public KineResult Result { get; }
        public double[] JointPosition { get; }
    }
}

/*
 * Outcome of a forward kinematics call: a KineResult and a Cartesian position. The one-argument
 * constructor stores a new default TrsfValue, so CartesianPosition is never null on that path.
 */
using Staubli.Robotics.Arms;

namespace NORRELIX._3DView.Interfaces.Services
{
    public class ForwardKineResult
    {
        private readonly TrsfValue m_cartesianPosition;

        public ForwardKineResult(KineResult result)
        {
            Result = result;
            m_cartesianPosition = new TrsfValue();
        }

        public ForwardKineResult(KineResult result, TrsfValue cartesianPosition)
        {
            Result = result;
            m_cartesianPosition = cartesianPosition;
        }

        public KineResult Result { get; }
        public TrsfValue CartesianPosition => m_cartesianPosition;
    }
}

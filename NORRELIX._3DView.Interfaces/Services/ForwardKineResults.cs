/*
 * Outcome of a forward kinematics call returning several positions. The one-argument constructor
 * sets an empty array, so callers can iterate without a null check; the other constructor stores
 * the given array uncopied.
 */
using Staubli.Robotics.Arms;

namespace NORRELIX._3DView.Interfaces.Services
{
    public class ForwardKineResults
    {
        public ForwardKineResults(KineResult result)
        {
            Result = result;
            CartesianPositions = new TrsfValue[0];
        }

        public ForwardKineResults(KineResult result, TrsfValue[] cartesianPositions)
        {
            Result = result;
            CartesianPositions = cartesianPositions;
        }

        public KineResult Result { get;}
        public TrsfValue[] CartesianPositions { get; }
    }
}

/*
 * Payload description: inertia matrix, center of mass and total mass, set only by the constructor
 * without checks. The Matrix3 is held by reference and stays mutable through its indexer.
 */
namespace NORRELIX._3DView.Interfaces.Models
{
    public class NorrelixPayload
    {
        public NorrelixPayload(Matrix3 inertia, Vector3 centerOfMass, double totalMass)
        {
            Inertia = inertia;
            CenterOfMass = centerOfMass;
            TotalMass = totalMass;
        }

        public Matrix3 Inertia
        {
            get;
            private set;
        }

        public Vector3 CenterOfMass
        {
            get;
            private set;
        }

        public double TotalMass
        {
            get;
            private set;
        }
    }
}

/*
 * Ways to define a mover TCP: from points, a vertex, an origin, or none.
 */
namespace NORRELIX._3DView.Interfaces.Models
{
    public enum MoverTcpType
    {
        From3Points,
        From2Points,
        FromVertex,
        FromOriginXy,
        None
    }
}

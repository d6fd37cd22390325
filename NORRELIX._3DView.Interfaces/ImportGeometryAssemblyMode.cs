/*
 * Chooses between importing geometry as an assembly or as a single solid.
 */
namespace NORRELIX._3DView.Interfaces
{
    public enum ImportGeometryAssemblyMode
    {
        Assembly, 
        SingleSolid
    }
}

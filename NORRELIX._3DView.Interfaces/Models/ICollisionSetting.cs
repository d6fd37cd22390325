/*
 * Collision setting component that reports whether it can be removed.
 */
namespace NORRELIX._3DView.Interfaces.Models
{
    public interface ICollisionSetting : IComponent
    {
         bool IsRemovable();
    }
}

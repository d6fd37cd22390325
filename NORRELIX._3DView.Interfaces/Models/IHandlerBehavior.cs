/*
 * Behavior tied to a single handler, exposed through the Handler property.
 */
namespace NORRELIX._3DView.Interfaces.Models
{
    public interface IHandlerBehavior : IBehavior
    {
        IHandler Handler { get; }
    }
}

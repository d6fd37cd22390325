/*
 * Predicate that a transition evaluates against the current execution context.
 */
namespace NORRELIX._3DView.Interfaces
{
	public interface ITransitionCondition
	{
		bool IsTrue(IStateExecutionContext context);
	}
}

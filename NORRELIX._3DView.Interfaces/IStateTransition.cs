/*
 * An edge from a state: its condition, next state and action.
 */
namespace NORRELIX._3DView.Interfaces
{
	public interface IStateTransition
	{
		ITransitionCondition Condition { get; }

		IState NextState { get; }

		IStateAction Action { get; }
	}
}

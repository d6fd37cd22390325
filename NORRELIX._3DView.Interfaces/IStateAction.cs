/*
 * A unit of work executed against a state execution context.
 */
namespace NORRELIX._3DView.Interfaces
{
	public interface IStateAction
	{
		void Execute(IStateExecutionContext context);
	}
}

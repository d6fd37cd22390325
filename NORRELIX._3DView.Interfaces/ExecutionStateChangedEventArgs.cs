/*
 * Event data holding the state execution context whose state changed; null is not rejected.
 */
using System;

namespace NORRELIX._3DView.Interfaces
{
	public class ExecutionStateChangedEventArgs : EventArgs
	{
		public ExecutionStateChangedEventArgs(IStateExecutionContext executionContext)
		{
			ExecutionContext = executionContext;
		}

		public IStateExecutionContext ExecutionContext { get; private set; }
	}
}

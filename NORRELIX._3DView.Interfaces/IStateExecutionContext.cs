/*
 * Runtime data for executing a state machine: the active state, nested contexts, current time,
 * boolean signals keyed by any object, and timers advanced by Tick.
 */
using System;
using System.Collections.Generic;

namespace NORRELIX._3DView.Interfaces
{
	public interface IStateExecutionContext
	{
		Guid Id { get; }

		IState ActiveState { get; set; }

		IList<IStateExecutionContext> SubContexts { get; }

		DateTimeOffset Now { get; }

		bool GetSignalState(object id);

		void SetSignalState(object id, bool isSignaled);

		void StartTimer(TimerId timerId, TimeSpan duration);

		void Tick(TimeSpan duration);
	}
}

/*
 * One state of a hierarchical state machine: its entry, exit and state actions, its outgoing
 * transitions, and any nested substate machines.
 */
using System;
using System.Collections.Generic;

namespace NORRELIX._3DView.Interfaces
{
	public interface IState
	{
		Guid Id { get; }

		string Name { get; }

		IStateAction EntryAction { get; }

		IStateAction ExitAction { get; }

		IStateAction StateAction { get; }

		IList<IStateTransition> Transitions { get; }

		IList<IStateMachine> SubstateMachines { get; }

		bool IsInternal { get; }
	}
}

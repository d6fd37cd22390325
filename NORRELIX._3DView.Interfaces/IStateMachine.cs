/*
 * Describes a state machine: initial state plus untyped lists of input and output signal ids.
 */
using System;
using System.Collections;

namespace NORRELIX._3DView.Interfaces
{
	public interface IStateMachine
	{
		Guid Id { get; }

		string Name { get; }

		IState InitialState { get; }

		IList InputSignalIds { get; }

		IList OutputSignalIds { get; }
	}
}

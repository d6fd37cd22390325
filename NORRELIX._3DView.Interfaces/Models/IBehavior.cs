/*
 * Reactive model of a device behavior, holding observable collections of states and transitions
 * and a settable initial state; MoveState reorders states by old and new index.
 */
using System;
using DynamicData.Binding;
using ReactiveUI;

namespace NORRELIX._3DView.Interfaces.Models
{
    public interface IBehavior : IReactiveNotifyPropertyChanged<IReactiveObject>, IReactiveObject
    {
        Guid Id { get; }
        string FullName { get; }
        IDevice Device { get; }
        IObservableCollection<IBehaviorState> States { get; }
        IObservableCollection<IBehaviorTransition> Transitions { get; }
        IBehaviorState InitialState { get; set; }

        void MoveState(int oldIndex, int newIndex);
    }
}

/*
 * Contract for a clock-driven synchronizer. Callers start, step, stop or reset it, and it reports
 * state, clock mode, cycle time, errors and created synchronizers through paired properties and
 * events.
 */
using System;
using System.Reactive;

namespace NORRELIX._3DView.Interfaces
{
    public interface IClockPositionSynchronizer
    {
        event EventHandler<ControllerSynchronizerEventArgs> SynchronizerCreated;

        TimeSpan SynchronizationInterval { get; }

        event EventHandler<SynchronizerErrorOccuredEventArgs> ErrorOccured;
        event EventHandler LinkErrorOccured;
        event EventHandler<ExecutionStateChangedEventArgs> ExecutionStateChanged;

		ControllerClockMode ClockMode { get; set; }

		event EventHandler ClockModeChanged;

        TimeSpan CycleTime { get; }

        event EventHandler CycleTimeChanged;

        ClockPositionSynchronizerState State { get; }

        event EventHandler StateChanged;

        void Start(TimeSpan clockDuration);
        void StopRequest();
        /// <summary>
        /// Returns an IObservable&lt;Unit&gt;, which carries no data; subscribers learn only that
        /// it fired, completed or failed.
        /// </summary>
        IObservable<Unit> StopSynchroAsync();
        void Step(TimeSpan clockDuration);
        void Reset();
    }
}

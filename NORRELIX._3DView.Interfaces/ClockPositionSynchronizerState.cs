/*
 * Values for IClockPositionSynchronizer.State, covering stopped, stopping, running, stepping and
 * paused.
 */
namespace NORRELIX._3DView.Interfaces
{
	public enum ClockPositionSynchronizerState
	{
		Stopped,
		Stopping,
		Running,
		Stepping,
		Pause
	}
}

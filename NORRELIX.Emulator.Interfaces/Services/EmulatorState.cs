namespace NORRELIX.Emulator.Interfaces.Services
{
    /// <summary>
    ///   States of the emulator.
    /// </summary>
    public enum EmulatorState
    {
        /// <summary>
        ///   Before running state, afer quit state.
        /// </summary>
        None,
        /// <summary>
        ///   After WMux starting, before connected state.
        /// </summary>
        Initializing,
        /// <summary>
        ///   After the end of initialization, when the emulator is ready to respond to a teach pendant, or a role server.
        /// </summary>
        Initialized,
        /// <summary>
        ///   While stopping the emulator, with StopAsync or after a crash.
        /// </summary>
        Stopping,
        /// <summary>
        ///   After stopped state.
        /// </summary>
        Stopped
    }
}

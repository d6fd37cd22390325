using System;

namespace NORRELIX.Emulator.Interfaces.Services
{
    /// <summary>
    ///   Arguments describing a stopped emulator.
    /// </summary>
    public class EmulatorStoppedArgs : EventArgs
    {
        // ===== PROPERTIES =====

        /// <summary>
        ///   Gets the emulator. get-only.
        /// </summary>
        public IEmulator Emulator { get; }

        /// <summary>
        ///   Gets the reason why the emulator is stopped. get-only.
        /// </summary>
        public StopReason Reason { get; }


        // ===== METHODS =====

        /// <summary>
        ///   Initializes a new instance of the <see cref="EmulatorStoppedArgs"/> class.
        /// </summary>
        /// <param name="emulator">The emulator.</param>
        /// <param name="reason">The reason why the emulator is stopped.</param>
        public EmulatorStoppedArgs(IEmulator emulator, StopReason reason)
        {
            // The emulator and the reason are stored as given, with no null check. The reason
            // shows whether the stop was requested, caused by disposal, or caused by the process
            // exiting.
            Emulator = emulator;
            Reason = reason;
        }
    }
}

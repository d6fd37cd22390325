using System;

namespace NORRELIX.Emulator.Interfaces.Services
{
    /// <summary>
    ///   Arguments of the <see cref="IEmulatorService.EmulatorStarted"/> event.
    /// </summary>
    public class EmulatorStartedArgs : EventArgs
    {
        // ===== PROPERTIES =====

        /// <summary>
        ///   Gets the emulator. get-only.
        /// </summary>
        public IEmulator Emulator { get; }

        /// <summary>
        ///   Gets the reason why the emulator is started. get-only.
        /// </summary>
        public StartReason Reason { get; }


        // ===== METHODS =====

        /// <summary>
        ///   Initializes a new instance of the <see cref="EmulatorStartedArgs"/> class.
        /// </summary>
        /// <param name="emulator">The emulator.</param>
        /// <param name="reason">The reason why the emulator is started.</param>
        public EmulatorStartedArgs(IEmulator emulator, StartReason reason)
        {
            // The emulator and the reason are stored as given, with no null check. A handler can
            // use the reason to tell a user start apart from an automatic restart after a crash.
            Emulator = emulator;
            Reason = reason;
        }
    }
}

namespace NORRELIX.Emulator.Interfaces.Services
{
    /// <summary>
    ///   Controller emulator.
    /// </summary>
    public interface IEmulator
    {
        // ===== PROPERTIES =====

        /// <summary>
        ///   Gets the current state of the emulator. get-only.
        /// </summary>
        EmulatorState State { get; }

        /// <summary>
        ///   Gets the emulator's start settings. get-only.
        /// </summary>
        EmulatorStartSettings StartSettings { get; }


        // ===== METHODS =====

        /// <summary>
        ///   Try to give the focus to the emulator's process window.
        /// </summary>
        /// <returns>
        ///   True if focus was given.
        /// </returns>
        bool GiveFocus();
    }
}

namespace NORRELIX.Emulator.Interfaces.Services
{
    /// <summary>
    ///   Reasons why the emulator is stopped.
    /// </summary>
    public enum StopReason
    {
        /// <summary>
        ///   Emulated process died unexpectdly.
        /// </summary>
        ProcessExit,

        /// <summary>
        ///   User called <see cref="IEmulatorService.StopAsync"/>.
        /// </summary>
        UserStop,

        /// <summary>
        ///   Emulator was quited due to disposure.
        /// </summary>
        Dispose
    }
}

namespace NORRELIX.Emulator.Interfaces.Services
{
    /// <summary>
    ///   Reasons why the emulator is started.
    /// </summary>
    public enum StartReason
    {
        /// <summary>
        ///   User called <see cref="IEmulatorService.RunAsync(DalviNix.Controller.ControllerFile)"/>.
        /// </summary>
        UserStart,

        /// <summary>
        ///   Emulated process died unexpectedly and was restarted. See <see cref="IEmulatorService.EmulatorStarted"/>.
        /// </summary>
        ProcessRestart
    }
}

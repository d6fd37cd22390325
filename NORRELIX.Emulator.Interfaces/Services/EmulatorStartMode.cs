namespace NORRELIX.Emulator.Interfaces.Services
{
    /// <summary>
    ///   Start modes of the emulator.
    /// </summary>
    public enum EmulatorStartMode
    {
        /// <summary>
        ///   Standard start. Should always work. It emulates the most of the system, including the applications,
        ///   but most of the time it can only run like a simulator.
        /// </summary>
        Standard,

        /// <summary>
        ///   Full soap start. Should always work. It emulates most of the system, including the soap services,
        ///   but no application will be run. Full soap should be used if the controller is behind a gateway
        ///   and teach or opc-ua is not exposed.
        /// </summary>
        FullSoap
    }
}

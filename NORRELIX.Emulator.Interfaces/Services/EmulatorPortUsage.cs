namespace NORRELIX.Emulator.Interfaces.Services
{
    /// <summary>
    ///   How the port will be used.
    /// </summary>
    public enum EmulatorPortUsage
    {
        /// <summary>
        ///   Port where the teach pendant is listening.
        /// </summary>
        Teach,

        /// <summary>
        ///   Port where the SOAP server is listening.
        /// </summary>
        Soap,

        /// <summary>
        ///   Port where the REST server is listening.
        /// </summary>
        Rest,

        /// <summary>
        ///   Port where the OPC-UA server is listening.
        /// </summary>
        OpcUa
    }
}

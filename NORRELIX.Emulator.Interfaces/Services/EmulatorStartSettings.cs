using System.Collections.Generic;
using Staubli.IO;
using DalviNix;
using DalviNix.Controller;

namespace NORRELIX.Emulator.Interfaces.Services
{
    // ===== TYPES =====

    /// <summary>
    ///   Starting settings for the emulator.
    /// </summary>
    public class EmulatorStartSettings
    {
        // ===== FIELDS =====

        private readonly IDictionary<EmulatorPortUsage, ushort> m_ports;
        private readonly string m_name;


        // ===== PROPERTIES =====

        /// <summary>
        ///   Gets the controller file partitions. get-only.
        /// </summary>
        public IPartitionsProvider Partitions { get; }

        /// <summary>
        ///   Gets the controller name. get-only.
        /// </summary>
        public string ControllerName { get; }

        /// <summary>
        ///   Gets the controller version. get-only.
        /// </summary>
        public SrcVersion ControllerVersion { get; }

        /// <summary>
        ///   Gets the emulator mode. get-only.
        /// </summary>
        public EmulatorStartMode Mode { get; }

        /// <summary>
        ///   Gets the ports dictionary. get-only.
        /// </summary>
        public IDictionary<EmulatorPortUsage, ushort> Ports
        {
            get
            {
                // This returns the live dictionary, not a copy, so a caller can add, change or
                // remove ports after the factory has built it.
                return m_ports;
            }
        }


        // ===== METHODS =====

        /// <summary>
        ///   Initializes a new instance of the EmulatorStartSettings class.
        /// </summary>
        /// <param name="controller">The controller file.</param>
        /// <param name="mode">The emulator mode.</param>
        private EmulatorStartSettings(ControllerFile controller, EmulatorStartMode mode)
        {
            // The controller must not be null, because its name, version and arm are read at once.
            // Partitions keeps the controller file object itself.
            Partitions = controller;
            ControllerName = controller.Name;
            ControllerVersion = controller.Version.SrcVersion;
            // ToString returns this text, so a settings object reads as "Name[FullVersion]" or,
            // when an arm is set, as "Name[FullVersion]:ArmName". It is fixed here, so it never
            // follows later changes to the controller file.
            m_name = ReferenceEquals(controller.Arm, null) ? $"{ControllerName}[{ControllerVersion.FullName}]" : $"{ControllerName}[{ControllerVersion.FullName}]:{controller.Arm.Name}";
            Mode = mode;
            // Each factory fills this dictionary right after construction, so a port key is
            // present only if that factory added it.
            m_ports = new Dictionary<EmulatorPortUsage, ushort>();
        }

        /// <summary>
        ///   Initializes a new instance of the EmulatorStartSettings class, that can start a CS8 SRC
        ///   (version 8.x.y.z).
        /// </summary>
        /// <param name="controller">The controller file.</param>
        /// <param name="mode">The emulator mode.</param>
        /// <param name="teachPort">The teach pendant port.</param>
        /// <param name="soapPort">The SOAP port.</param>
        /// <param name="opcUaPort">The OPC UA port.</param>
        public static EmulatorStartSettings CreateCs8Settings(ControllerFile controller, EmulatorStartMode mode, ushort teachPort, ushort soapPort, ushort? opcUaPort = null)
        {
            var result = new EmulatorStartSettings(controller, mode);
            // Teach and Soap are always present in CS8 settings. Rest is never added here, so
            // looking up that key throws KeyNotFoundException.
            result.m_ports.Add(EmulatorPortUsage.Teach, teachPort);
            result.m_ports.Add(EmulatorPortUsage.Soap, soapPort);
            // The OPC UA port is optional. When it is null, no OpcUa key is added, and readers
            // must look it up with TryGetValue instead of the indexer.
            if(opcUaPort != null)
                result.m_ports.Add(EmulatorPortUsage.OpcUa, opcUaPort.Value);
            return result;
        }

        /// <summary>
        ///   Initializes a new instance of the EmulatorStartSettings class, that can start a CS9 SRC
        ///   (version 8.0.x.y.z, with x >= 6).
        /// </summary>
        /// <param name="controller">The controller file.</param>
        /// <param name="mode">The emulator mode.</param>
        /// <param name="teachPort">The teach pendant port.</param>
        /// <param name="soapPort">The SOAP port.</param>
        /// <param name="restPort">The REST port.</param>
        /// <param name="opcUaPort">The OPC UA port.</param>
        public static EmulatorStartSettings CreateCs9Settings(ControllerFile controller, EmulatorStartMode mode, ushort teachPort, ushort soapPort, ushort restPort, ushort? opcUaPort = null)
        {
            var result = new EmulatorStartSettings(controller, mode);
            result.m_ports.Add(EmulatorPortUsage.Teach, teachPort);
            result.m_ports.Add(EmulatorPortUsage.Soap, soapPort);
            // CS9 settings always have a Rest port in addition to Teach and Soap.
            result.m_ports.Add(EmulatorPortUsage.Rest, restPort);
            if (opcUaPort != null)
                result.m_ports.Add(EmulatorPortUsage.OpcUa, opcUaPort.Value);
            return result;
        }

        /// <summary>
        ///   Creates a string representation of this object.
        /// </summary>
        /// <returns>
        ///   A String that represents this object.
        /// </returns>
        public override string ToString()
        {
            return m_name;
        }
    }
}

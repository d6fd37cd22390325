using System;
using System.Runtime.Serialization;
using NORRELIX.Emulator.Interfaces.Services;

namespace NORRELIX.Emulator.Interfaces.Exceptions
{
    /// <summary>
    ///   Thrown when the emulator is already running but try to be run with another mode.
    ///   Corresponding error code : 401.4
    /// </summary>
    [Serializable]
    public class EmulatorAlreadyRunningException : EmulatorException
    {
        // ===== PROPERTIES =====

        /// <summary>
        ///   Gets or sets the emulator that was already running. Auto property.
        /// </summary>
        public IEmulator Emulator { get; set; }


        // ===== METHODS =====

        /// <summary>
        ///   Initializes a new instance of the <see cref="EmulatorAlreadyRunningException" /> class.
        /// </summary>
        public EmulatorAlreadyRunningException()
        {
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="EmulatorAlreadyRunningException" /> class.
        /// </summary>
        /// <param name="message"> The message that describes the error. </param>
        public EmulatorAlreadyRunningException(string message) : base(message)
        {
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="EmulatorAlreadyRunningException" /> class.
        /// </summary>
        /// <param name="message"> The message that describes the error. </param>
        /// <param name="inner">The exception causing this exception.</param>
        public EmulatorAlreadyRunningException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="EmulatorAlreadyRunningException" /> class.
        /// </summary>
        /// <param name="info">
        ///   The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data about the
        ///   exception being thrown.
        /// </param>
        /// <param name="context">
        ///   The <see cref="T:System.Runtime.Serialization.StreamingContext" /> that contains contextual information about the
        ///   source or destination.
        /// </param>
        protected EmulatorAlreadyRunningException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

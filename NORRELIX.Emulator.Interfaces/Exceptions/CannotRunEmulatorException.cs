using System;
using System.Runtime.Serialization;


namespace NORRELIX.Emulator.Interfaces.Exceptions
{
    /// <summary>
    ///   Thrown when the emulator tries to run and was unable to start.
    ///   Corresponding error code : 401.1
    /// </summary>
    [Serializable]
    public class CannotRunEmulatorException : EmulatorException
    {
        // ===== METHODS =====

        /// <summary>
        ///   Initializes a new instance of the <see cref="CannotRunEmulatorException" /> class.
        /// </summary>
        public CannotRunEmulatorException()
        {
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="CannotRunEmulatorException" /> class.
        /// </summary>
        /// <param name="message"> The message that describes the error. </param>
        public CannotRunEmulatorException(string message) : base(message)
        {
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="CannotRunEmulatorException" /> class.
        /// </summary>
        /// <param name="message"> The message that describes the error. </param>
        /// <param name="inner">The exception causing this exception.</param>
        public CannotRunEmulatorException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="CannotRunEmulatorException" /> class.
        /// </summary>
        /// <param name="info">
        ///   The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data about the
        ///   exception being thrown.
        /// </param>
        /// <param name="context">
        ///   The <see cref="T:System.Runtime.Serialization.StreamingContext" /> that contains contextual information about the
        ///   source or destination.
        /// </param>
        protected CannotRunEmulatorException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

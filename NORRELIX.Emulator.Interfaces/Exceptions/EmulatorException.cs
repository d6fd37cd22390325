using System;
using System.Runtime.Serialization;


namespace NORRELIX.Emulator.Interfaces.Exceptions
{
    /// <summary>
    ///   An exception describing an emulator error.
    ///   Corresponding error code : 401
    /// </summary>
    [Serializable]
    public class EmulatorException : Exception
    {
        // ===== METHODS =====

        /// <summary>
        ///   Initializes a new instance of the <see cref="EmulatorException" /> class.
        /// </summary>
        public EmulatorException()
        {
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="EmulatorException" /> class.
        /// </summary>
        /// <param name="message"> The message that describes the error. </param>
        public EmulatorException(string message) : base(message)
        {
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="EmulatorException" /> class.
        /// </summary>
        /// <param name="message"> The message that describes the error. </param>
        /// <param name="inner">The exception causing this exception.</param>
        public EmulatorException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="EmulatorException" /> class.
        /// </summary>
        /// <param name="info">
        ///   The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data about the
        ///   exception being thrown.
        /// </param>
        /// <param name="context">
        ///   The <see cref="T:System.Runtime.Serialization.StreamingContext" /> that contains contextual information about the
        ///   source or destination.
        /// </param>
        protected EmulatorException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

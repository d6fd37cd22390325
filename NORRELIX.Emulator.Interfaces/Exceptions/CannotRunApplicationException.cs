using System;
using System.Runtime.Serialization;


namespace NORRELIX.Emulator.Interfaces.Exceptions
{
    /// <summary>
    ///   Thrown when the emulator tries to run an application and was unable to start.
    ///   Corresponding error code : 401.2
    /// </summary>
    [Serializable]
    public class CannotRunApplicationException : EmulatorException
    {
        // ===== PROPERTIES =====

        /// <summary>
        ///   Gets or sets the path of the application that could not be run. Auto property.
        /// </summary>
        public string ApplicationPath { get; set; }


        // ===== METHODS =====

        /// <summary>
        ///   Initializes a new instance of the <see cref="CannotRunApplicationException" /> class.
        /// </summary>
        public CannotRunApplicationException()
        {
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="CannotRunApplicationException" /> class.
        /// </summary>
        /// <param name="message"> The message that describes the error. </param>
        public CannotRunApplicationException(string message) : base(message)
        {
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="CannotRunApplicationException" /> class.
        /// </summary>
        /// <param name="message"> The message that describes the error. </param>
        /// <param name="inner">The exception causing this exception.</param>
        public CannotRunApplicationException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="CannotRunApplicationException" /> class.
        /// </summary>
        /// <param name="info">
        ///   The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data about the
        ///   exception being thrown.
        /// </param>
        /// <param name="context">
        ///   The <see cref="T:System.Runtime.Serialization.StreamingContext" /> that contains contextual information about the
        ///   source or destination.
        /// </param>
        protected CannotRunApplicationException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

/*
 * Exception for failures while loading record data, built on the RoboticsException base.
 */
using Staubli.Robotics;
using System;
using System.Runtime.Serialization;

namespace NORRELIX.Recorder.Interface.Models
{
    [Serializable]
    public class RecordDataLoadException : RoboticsException
    {
        public RecordDataLoadException() { }

        public RecordDataLoadException(string message) : base(message) { }

        public RecordDataLoadException(string message, Exception inner) : base(message, inner) { }

        /// <summary>
        /// Together with the Serializable attribute, lets the exception be rebuilt from serialized
        /// data.
        /// </summary>
        protected RecordDataLoadException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}

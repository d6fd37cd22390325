/*
 * Writes a value into an in-memory stream with BinaryFormatter, then reads it back as the same
 * type.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace NORRELIX.Interfaces.Tests
{
    internal static class RoundTrip
    {
        /// <summary>
        /// Serializes the value with BinaryFormatter and reads it back.
        /// </summary>
        public static T Binary<T>(T value)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                // Rewinds to the start; otherwise Deserialize would begin at the end of the
                // written bytes and fail.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}

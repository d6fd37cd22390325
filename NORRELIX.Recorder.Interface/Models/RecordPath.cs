/*
 * Immutable name and full-path pair that identifies a recording, created only through CreateLocal
 * because the constructor is private.
 */
using System;

namespace NORRELIX.Recorder.Interface.Models
{
    public class RecordPath
    {
        private RecordPath(string name, string fullPath)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            FullPath = fullPath ?? throw new ArgumentNullException(nameof(fullPath));
        }

        /// <summary>
        /// Rejects a null name or path with ArgumentNullException before construction; empty
        /// strings are accepted.
        /// </summary>
        public static RecordPath CreateLocal(string name, string fullPath)
        {
            if (name == null)
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (fullPath == null)
            {
                throw new ArgumentNullException(nameof(fullPath));
            }

            return new RecordPath(name, fullPath);
        }

        public string Name { get; }
        public string FullPath { get; }
    }
}

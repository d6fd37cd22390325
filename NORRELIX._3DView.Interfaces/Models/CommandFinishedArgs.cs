/*
 * Immutable record of a finished command: key, description and CommandFinishedType. Null strings
 * throw ArgumentNullException, while empty strings and any type value pass.
 */
using System;

namespace NORRELIX._3DView.Interfaces.Models
{
    public class CommandFinishedArgs
    {
        public string CommandKey { get; }
        public string Description { get; }
        public CommandFinishedType Type { get; }

        public CommandFinishedArgs (string keyCommand, string desc, CommandFinishedType type)
        {
            if (keyCommand == null)
                throw new ArgumentNullException(nameof(keyCommand));
            if (desc == null)
                throw new ArgumentNullException(nameof(desc));
            CommandKey = keyCommand;
	        Description = desc;
			Type = type;
        }
    }
}

/// <summary>
/// Declared outside any namespace block, so it belongs to the global namespace.
/// </summary>
public enum CommandFinishedType
{
	None,
	Notice,
	Warning
}

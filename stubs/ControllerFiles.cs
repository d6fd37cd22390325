// Stand-in for the outside controller-file and translation library that the emulator interfaces
// build against and that can't be had here: the members that EmulatorStartSettings and
// OutputMessageListNames read, and a constructor to build a controller file from them.
using Staubli.IO;

namespace DalviNix
{
    public static class TranslationManager
    {
        /// <summary>
        /// Marks a text as translatable and returns it.
        /// </summary>
        public static string Translatable(string text)
        {
            return text;
        }
    }

    public class SrcVersion
    {
        public SrcVersion(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; }
    }
}

namespace DalviNix.Controller
{
    public class ControllerVersion
    {
        public ControllerVersion(SrcVersion srcVersion)
        {
            SrcVersion = srcVersion;
        }

        public SrcVersion SrcVersion { get; }
    }

    public class ControllerArm
    {
        public ControllerArm(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>
    /// A controller file; Arm is null when no arm name is given.
    /// </summary>
    public class ControllerFile : IPartitionsProvider
    {
        public ControllerFile(string name, SrcVersion version, string armName = null)
        {
            Name = name;
            Version = new ControllerVersion(version);
            Arm = armName == null ? null : new ControllerArm(armName);
        }

        public string Name { get; }
        public ControllerVersion Version { get; }
        public ControllerArm Arm { get; }
    }
}

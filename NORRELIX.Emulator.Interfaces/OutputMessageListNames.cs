using static DalviNix.TranslationManager;

namespace NORRELIX.Emulator.Interfaces
{
    /// <summary>
    ///   Names of the message lists managed by the Emulator Module.
    /// </summary>
    public static class OutputMessageListNames
    {
        /// <summary>
        ///   Name of the emulator event viewer message list.
        /// </summary>
        public static string Emulator = Translatable("Emulator");
    }
}

namespace NORRELIX.Recorder.Interface
{
    /// <summary>
    /// This region name has to match the name used wherever the context menu region is registered.
    /// </summary>
    public static class RegionNames
    {
        /// <summary>
        /// used to call record variable item context menu
        /// </summary>
        public const string RecordVariableContextMenuRegion = "RecordVariableContextMenuRegion";
    }
}

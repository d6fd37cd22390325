/*
 * Absolute paths of MPS tool files under the common documents folder, computed once.
 */
using System;
using System.IO;

namespace NORRELIX._3DView.Interfaces.Services
{
    public static class MpsLocation
    {
        public static readonly string Path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), "Staubli.Public", "3D", "2.0", "Tools");
        /// <summary>
        /// Static initializers run in declaration order, so Path must stay first; moved below, it
        /// would still be null here and Path.Combine would throw.
        /// </summary>
        public static readonly string KxmlToolAbsolutePath = System.IO.Path.Combine(Path, "MPS_tool_side.kxml");
        public static readonly string ToolSideGeometryAbsolutePath = System.IO.Path.Combine(MpsLocation.Path, "MPS_tool_side.wrl");
        public static readonly string DockingStationGeometryAbsolutePath = System.IO.Path.Combine(MpsLocation.Path, "MPS_docking_station.wrl");
    }
}

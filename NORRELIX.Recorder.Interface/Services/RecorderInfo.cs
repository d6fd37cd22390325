using Staubli.Robotics;
using NORRELIX.Recorder.Interface.Models;

namespace NORRELIX.Recorder.Interface.Services
{
    /// <summary>
    /// Tuple to represent a controller, recorder and Data from a local or remote controller.
    /// Data can be null.
    /// </summary>
    public struct RecorderInfo
    {
        /// <summary>
        /// Data defaults to null, so a controller and recorder can be paired before any recording
        /// is loaded.
        /// </summary>
        public RecorderInfo(IController controller, NORRELIX.Recorder.Interface.Models.IRecorder recorder, IRecordData data = null)
        {
            Controller = controller;
            Recorder = recorder;
            Data = data;
        }

        public IController Controller { get; }
        public NORRELIX.Recorder.Interface.Models.IRecorder Recorder { get; }
        public IRecordData Data { get; }
    }
}

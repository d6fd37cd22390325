/*
 * A recorder exposes its Lifetime plus observable read-only collections of loaded records and
 * available record paths.
 */
using Staubli.Robotics;
using System.Collections.ObjectModel;

namespace NORRELIX.Recorder.Interface.Models
{
    public interface IRecorder
    {
        Lifetime Lifetime { get; }
        ReadOnlyObservableCollection<IRecordData> Records { get; }
        ReadOnlyObservableCollection<RecordPath> RecordPaths { get; }
    }
}

/*
 * Service contract for getting a controller's recorder, with GetRecorderOption passed alongside,
 * for loading, closing and reloading record data grouped by controller, and for looking up the
 * controller and recorder behind a record path or variable. ReloadingData is an observable of
 * record lists.
 */
using Staubli.Robotics;
using NORRELIX.Recorder.Interface.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORRELIX.Recorder.Interface.Services
{
    public interface IRecorderService
    {
        NORRELIX.Recorder.Interface.Models.IRecorder GetRecorder(IController controller, GetRecorderOption option);
        IRecordData LoadRecordData(IController controller, RecordPath path);
        void CloseRecordData(params IRecordData[] data);
        void ReloadRecordData(ILookup<IController, IRecordData> data);
        IObservable<IList<IRecordData>> ReloadingData { get; }

        RecorderInfo GetInfo(RecordPath path);
        RecorderInfo GetInfo(IRecordVariable variable);
    }

    public enum GetRecorderOption
    {
        None,
        CreateIfNotExist,
    }
}

/*
 * Describes a loaded recording: its RecordError status, version, source RecordPath, Lifetime and
 * sampled variables. IRecordData2 and IRecordData3 add a sampling frequency, and IRecordData3,
 * which derives straight from IRecordData, also carries controller version, configuration and
 * machine-number strings.
 */
using Staubli.Robotics;
using System.Collections.Generic;

namespace NORRELIX.Recorder.Interface.Models
{
    public enum RecordError
    {
        None,
        CannotCheckKinematic,
        WrongKinematic
    }

    public interface IRecordData
    {
        RecordError Error { get; }
        uint Version { get; }
        RecordPath Path { get; }
        Lifetime Lifetime { get; }
        IReadOnlyList<IRecordVariable> Variables { get; }
    }

    public interface IRecordData2 : IRecordData
    {
        double Frequency { get; }
    }

    public interface IRecordData3 : IRecordData
    {
        double Frequency { get; }
        string ArmVersion { get; }
        string Val3Version { get; }
        string Configuration { get; }
        string MachineNumber { get; }
    }
}

/*
 * A named series of RecordValue samples, and a single-axis variant that also gives a one-based
 * axis number.
 */
using System.Collections.Generic;

namespace NORRELIX.Recorder.Interface.Models
{
    public interface IRecordVariable
    {
        string Name { get; }
        IReadOnlyList<RecordValue> Samples { get; }
    }

    public interface ISingleAxisRecordVariable : IRecordVariable
    {
        int AxisNumberFromOne { get; }
    }
}

/*
 * Generic named list of typed samples, exposed both as its own type and, through IRecordVariable,
 * as plain RecordValue items. Two subclasses tie level-color and percent-color series to a single
 * axis numbered from one.
 */
using Staubli.Robotics;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;

namespace NORRELIX.Recorder.Interface.Models
{
    /// <summary>
    /// Shows the sample type name, variable name and sample count in the debugger.
    /// </summary>
    [DebuggerDisplay("RecordVariable<{typeof(T).Name}> {" + nameof(Name) + "}, #Samples = {" + nameof(Samples) + ".Count}")]
    public class RecordVariable<T> : IRecordVariable where T : RecordValue
    {


        public RecordVariable(string name, IList<T> samples)
        {
            Name = name;
            // ReadOnlyCollection wraps rather than copies the list, so changes the caller makes to
            // it still appear in Samples.
            Samples = new ReadOnlyCollection<T>(samples ?? throw new ArgumentNullException(nameof(samples)));
        }

        public string Name { get; }
        public IReadOnlyList<T> Samples { get; }
        /// <summary>
        /// IReadOnlyList&lt;T&gt; is covariant, so the typed list is returned unchanged as a list
        /// of RecordValue.
        /// </summary>
        IReadOnlyList<RecordValue> IRecordVariable.Samples => Samples;
    }


    public class SingleAxisLevelColorRecord : RecordVariable<LevelColor>, ISingleAxisRecordVariable
    {
        public int AxisNumberFromOne { get; }

        public SingleAxisLevelColorRecord(string name, int axisNumberFromOne, IList<LevelColor> samples) : base(name, samples)
        {
            // Runs after the base constructor, so a null samples list is reported before a bad
            // axis number; 0 or below is rejected.
            if (axisNumberFromOne <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(axisNumberFromOne), $"axis number value : {axisNumberFromOne} should be greater than zero");
            }

            AxisNumberFromOne = axisNumberFromOne;
        }
    }

    public class SingleAxisPercentColorRecord : RecordVariable<PercentColor>, ISingleAxisRecordVariable
    {
        public int AxisNumberFromOne { get; }

        public SingleAxisPercentColorRecord(string name, int axisNumberFromOne, IList<PercentColor> samples) : base(name, samples)
        {
            if (axisNumberFromOne <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(axisNumberFromOne), $"axis number value : {axisNumberFromOne} should be greater than zero");
            }

            AxisNumberFromOne = axisNumberFromOne;
        }
    }


}

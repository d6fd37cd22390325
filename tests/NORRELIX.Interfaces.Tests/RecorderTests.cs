/*
 * xUnit checks of the recorder models. They cover the level and rainbow colours of samples and
 * their allowed ranges, and the text of move ids. They also cover how recorded variables expose
 * the caller's samples and which constructor inputs are rejected. The last checks cover local
 * record paths and the serialization of the record-load error.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using NORRELIX.Recorder.Interface.Models;
using Staubli.Robotics;
using Xunit;

namespace NORRELIX.Interfaces.Tests
{
    public class RecorderTests
    {
        /// <summary>
        /// Putting all four channels in one array makes a failure show the whole colour at once;
        /// alpha is always expected to be fully opaque.
        /// </summary>
        private static void AssertRgb(int r, int g, int b, Color color)
        {
            Assert.Equal(new[] { 255, r, g, b }, new int[] { color.A, color.R, color.G, color.B });
        }

        [Fact]
        public void LevelColorOfASample()
        {
            // A sample of 0.4 lands on the green level.
            AssertRgb(0, 255, 0, new LevelColor(LevelColor.ToLevelColorEnum(0.4)).GetLevelColor());
        }

        [Fact]
        public void LevelColorRoundsHalvesToEvenAndRejectsValuesOutsideTheLevels()
        {
            // By the test name, 1.5 rounds to the even 2, so it gives red and not orange.
            AssertRgb(255, 0, 0, new LevelColor(LevelColor.ToLevelColorEnum(1.5)).GetLevelColor());
            // A sample of exactly 1 stays on the orange level.
            AssertRgb(255, 127, 0, new LevelColor(LevelColor.ToLevelColorEnum(1)).GetLevelColor());
            // 2.6 and -0.6 round to 3 and -1, both past the ends of the levels, so they throw
            // instead of clamping.
            Assert.Throws<ArgumentOutOfRangeException>(() => LevelColor.ToLevelColorEnum(2.6));
            Assert.Throws<ArgumentOutOfRangeException>(() => LevelColor.ToLevelColorEnum(-0.6));
        }

        [Fact]
        public void RainbowColorOfAFraction()
        {
            // The midpoint fraction 0.5 gives (127,255,127).
            AssertRgb(127, 255, 127, new PercentColor(0.5).GetRainbowPercentColor());
        }

        [Fact]
        public void RainbowColorEndsAndRange()
        {
            AssertRgb(0, 0, 127, new PercentColor(0).GetRainbowPercentColor());
            AssertRgb(127, 0, 0, new PercentColor(1).GetRainbowPercentColor());
            // The range check happens in the constructor, so fractions just outside [0,1] fail
            // before any colour is asked for.
            Assert.Throws<ArgumentOutOfRangeException>(() => new PercentColor(-0.01));
            Assert.Throws<ArgumentOutOfRangeException>(() => new PercentColor(1.01));
        }

        [Fact]
        public void MoveIdText()
        {
            // The text puts the number first and the mode name after a colon.
            Assert.Equal("7: Movel", new MoveIdValue(MoveIdMode.Movel, 7).ToString());
        }

        [Fact]
        public void EveryMoveIdModePrintsItsOwnName()
        {
            // Looping over every enum name covers any mode added later without changing the test.
            foreach (var name in Enum.GetNames(typeof(MoveIdMode)))
            {
                var mode = (MoveIdMode)Enum.Parse(typeof(MoveIdMode), name);
                Assert.Equal("3: " + name, new MoveIdValue(mode, 3).ToString());
            }
        }

        [Fact]
        public void RecordedVariableShowsTheCallersSamples()
        {
            var samples = new List<PercentColor> { new PercentColor(0.2) };
            var variable = new RecordVariable<PercentColor>("speed", samples);
            IRecordVariable untyped = variable;
            // This sample is added after construction, yet both views below must show it, so the
            // variable reads the caller's list rather than a snapshot.
            samples.Add(new PercentColor(0.3));

            Assert.Equal(samples, variable.Samples);
            // The untyped interface exposes the same samples as RecordValue items.
            Assert.Equal<RecordValue>(samples, untyped.Samples);
            // Samples is read-only from the variable's side: adding through it throws
            // NotSupportedException.
            Assert.Throws<NotSupportedException>(() => ((IList<PercentColor>)variable.Samples).Add(new PercentColor(0)));
        }

        [Fact]
        public void RecordedVariablesRejectMissingSamplesAndAxesBelowOne()
        {
            Assert.Throws<ArgumentNullException>(() => new RecordVariable<LevelColor>("level", null));
            // Axis numbers count from one, so 0 and -1 are rejected and 1 is the lowest accepted.
            Assert.Throws<ArgumentOutOfRangeException>(() => new SingleAxisLevelColorRecord("level", 0, new List<LevelColor>()));
            Assert.Throws<ArgumentOutOfRangeException>(() => new SingleAxisPercentColorRecord("load", -1, new List<PercentColor>()));
            Assert.Equal(1, new SingleAxisPercentColorRecord("load", 1, new List<PercentColor>()).AxisNumberFromOne);
            Assert.Throws<ArgumentNullException>(() => new RecordJointValue(null));
        }

        [Fact]
        public void LocalRecordPath()
        {
            var path = RecordPath.CreateLocal("run1", "/records/run1.rec");

            Assert.Equal("run1", path.Name);
            Assert.Equal("/records/run1.rec", path.FullPath);
        }

        [Fact]
        public void LocalRecordPathNamesTheMissingParameter()
        {
            // ParamName tells which of the two arguments was null.
            Assert.Equal("name", Assert.Throws<ArgumentNullException>(() => RecordPath.CreateLocal(null, "/a")).ParamName);
            Assert.Equal("fullPath", Assert.Throws<ArgumentNullException>(() => RecordPath.CreateLocal("a", null)).ParamName);
        }

        [Fact]
        public void RecordLoadErrorCrossesSerialization()
        {
            // Declaring the variable as RoboticsException checks that the load error derives from
            // it.
            RoboticsException error = new RecordDataLoadException("cannot load", new InvalidOperationException("bad file"));

            var copy = Assert.IsType<RecordDataLoadException>(RoundTrip.Binary(error));

            Assert.Equal("cannot load", copy.Message);
            // The inner exception survives the round trip with its own type and message.
            Assert.Equal("bad file", Assert.IsType<InvalidOperationException>(copy.InnerException).Message);
        }
    }
}

/*
 * Defines the sample types a record variable holds: a move mode with its id, a joint-position
 * array, and a 0..1 ratio drawn as a rainbow color. Each derives from the abstract RecordValue,
 * whose protected constructor means values exist only as instances of subclasses.
 */
using Staubli.Robotics;
using System;
using System.Drawing;

namespace NORRELIX.Recorder.Interface.Models
{
    public abstract class RecordValue
    {
        protected RecordValue()
        {
            // Prevent public constructor
        }
    }

    public class MoveIdValue : RecordValue
    {
        public MoveIdMode Mode { get; }
        public double Id { get; }

        public MoveIdValue(MoveIdMode mode, double id)
        {
            Mode = mode;
            Id = id;
        }

        /// <summary>
        /// Formats as id then mode, so id 3 with Movel gives "3: Movel".
        /// </summary>
        public override string ToString() => $"{Id}: {Mode}";
    }

    public class RecordJointValue : RecordValue
    {
        public RecordJointValue(double[] joints)
        {
            // The array reference is stored as given, so later writes to it by the caller show
            // through Joints.
            Joints = joints ?? throw new ArgumentNullException(nameof(joints));
        }

        public double[] Joints { get; }
    }

    public class PercentColor : RecordValue
    {
        public PercentColor(double sample)
        {
            // Both ends are allowed, so 0 and 1 are valid samples.
            if (sample < 0 || sample > 1)
            {
                throw new ArgumentOutOfRangeException(nameof(sample), "value should be between 0 and 1");
            }

            Sample = sample;
        }

        public double Sample { get; }

        /// <summary>
        /// Blends piecewise-linear ramps from dark blue through green to dark red: 0 gives
        /// (0,0,127), 0.5 gives (127,255,127), 0.75 gives (255,127,0) and 1 gives (127,0,0), as the
        /// int casts truncate.
        /// </summary>
        public Color GetRainbowPercentColor()
        {
            return Color.FromArgb(255,
                Red(Sample),
                Green(Sample),
                Blue(Sample));
        }

        private static int Red(double rate)
        {
            if (rate < 0 || 1 < rate)
            {
                throw new ArgumentOutOfRangeException(nameof(rate));
            }

            if (rate < 0.375)
            {
                return 0;
            }
            else if (rate < 0.625)
            {
                return (int)(255 * (rate - 0.375) / 0.25);
            }
            else if (rate < 0.875)
            {
                return 255;
            }
            else
            {
                return (int)(255 - 255 * (rate - 0.875) / 0.25);
            }
        }

        private static int Green(double rate)
        {
            if (rate < 0 || 1 < rate)
            {
                throw new ArgumentOutOfRangeException(nameof(rate));
            }

            if (rate < 0.125)
            {
                return 0;
            }
            else if (rate < 0.375)
            {
                return (int)(255 * (rate - 0.125) / 0.25);
            }
            else if (rate < 0.625)
            {
                return 255;
            }
            else if (rate < 0.875)
            {
                return (int)(255 - 255 * (rate - 0.625) / 0.25);
            }
            else
            {
                return 0;
            }
        }

        private static int Blue(double rate)
        {
            if (rate < 0 || 1 < rate)
            {
                throw new ArgumentOutOfRangeException(nameof(rate));
            }

            // Blue mirrors the red ramp around 0.5, so Blue(0.25) equals Red(0.75), which is 255.
            return Red(1 - rate);
        }
    }
}

/*
 * Wraps a three-level status sample and maps it to a display color: green for Ok, orange for
 * Warning and red for Error.
 */
using System;
using System.Drawing;

namespace NORRELIX.Recorder.Interface.Models
{
    public enum LevelColorEnum { Ok = 0, Warning = 1, Error = 2 }

    public class LevelColor : RecordValue
    {
        public LevelColor(LevelColorEnum sample)
        {
            Sample = sample;
        }

        public LevelColorEnum Sample { get; }

        public static LevelColorEnum ToLevelColorEnum(double d)
        {
            // Convert.ToInt32 rounds to the nearest integer with ties to even, so 1.4 gives
            // Warning and 2.5 gives Error, while 2.6 or -0.6 round outside 0..2 and throw.
            switch (Convert.ToInt32(d))
            {
                case 0:
                    return LevelColorEnum.Ok;

                case 1:
                    return LevelColorEnum.Warning;

                case 2:
                    return LevelColorEnum.Error;

                default:
                    throw new ArgumentOutOfRangeException(nameof(d), "value should be 0 1 or 2");
            }
        }

        public Color GetLevelColor()
        {
            switch (Sample)
            {
                case LevelColorEnum.Ok:
                    return Color.FromArgb(255, 0, 255, 0);

                case LevelColorEnum.Warning:
                    return Color.FromArgb(255, 255, 127, 0);

                case LevelColorEnum.Error:
                    return Color.FromArgb(255, 255, 0, 0);

                // Reached only by a LevelColorEnum value cast from an integer outside 0..2.
                default:
                    throw new ArgumentOutOfRangeException(nameof(Sample), "missing case in switch");
            }
        }
    }
}

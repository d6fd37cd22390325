/*
 * Bit flags that choose shoulder, elbow and wrist configurations and combine with bitwise OR.
 */
using System;

namespace NORRELIX._3DView.Interfaces.Services
{
    [Flags]
    public enum ArmConfiguration
    {
        /// <summary>
        /// None has the bit value 1, not 0, so it combines like any other flag; for example,
        /// ShoulderLefty | ElbowPositive is 4 + 64 = 68.
        /// </summary>
        None = 1,

        ShoulderRighty = 1 << 1,
        ShoulderLefty = 1 << 2,
        ShoulderFree = 1 << 3,
        ShoulderSame = 1 << 4,

        ElbowNegative = 1 << 5,
        ElbowPositive = 1 << 6,
        ElbowFree = 1 << 7,
        ElbowSame = 1 << 8,

        WristNegative = 1 << 9,
        WristPositive = 1 << 10,
        WristFree = 1 << 11,
        WristSame = 1 << 12,

        AllFree = 1 << 13,
        AllSame = 1 << 14
    }
}

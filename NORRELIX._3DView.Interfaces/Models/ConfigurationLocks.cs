/*
 * Flag set of arm configuration locks; Shoulder | Wrist, for example, is 5.
 */
using System;

namespace NORRELIX._3DView.Interfaces.Models
{
    [Flags]
    public enum ConfigurationLocks
    {
        None = 0,
        Shoulder = 1,
        Elbow = 2,
        Wrist = 4
    }
}

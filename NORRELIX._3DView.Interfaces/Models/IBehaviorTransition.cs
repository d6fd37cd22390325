/*
 * Links two behavior states and keeps a separate duration for each direction between them.
 */
using System;

namespace NORRELIX._3DView.Interfaces.Models
{
    public interface IBehaviorTransition
    {
        IBehaviorState FromState { get; set; }
        IBehaviorState ToState { get; set; }
        TimeSpan FromToDuration { get; set; }
        TimeSpan ToFromDuration { get; set; }
    }
}

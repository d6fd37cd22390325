/*
 * Move flags: Position is 1, Rotation 2, PositionAndRotation both, so 3.
 */
using System;

namespace NORRELIX._3DView.Interfaces
{
    [Flags]
    public enum MoveMode
    {
        PositionAndRotation = Position | Rotation,
        Position = 1,
        Rotation = 2
    }
}

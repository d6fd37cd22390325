/*
 * Motion kinds stored in MoveIdValue samples; the explicit values fix the integer each name maps
 * to, so converting raw numbers depends on them rather than on declaration order.
 */
namespace NORRELIX.Recorder.Interface.Models
{
    public enum MoveIdMode
    {
        NoMotion = -2,
        StartPoint = -1,
        NoOperation = 0,
        Movel = 1,
        Movej = 2,
        Movec = 3,
        CartesianBlend = 10,
        JointBlend = 11,
        MovelF = 20,
        MovejF = 21,
        MovecF = 22,
        TrackConnect = 30,
        TrackDisconnect = 31,
        CartesianVel = 100,
        JointVel = 101,
        JointSyncMove = 200,
        JointTraj = 201,
        JointTrajNew = 202,
        JointSpline = 203
    }
}

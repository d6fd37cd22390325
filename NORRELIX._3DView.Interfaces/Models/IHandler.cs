/*
 * Anchor that attaches to and detaches from handles, finds the closest handle within a distance,
 * reports the handle and device attached to it, and can be set as the current TCP.
 */
namespace NORRELIX._3DView.Interfaces.Models
{
    public interface IHandler : IAnchor
    {
        IBehaviorState GraspCondition { get; set; }
        double AttachmentDistance { get; set; }
        AttachmentMode AttachmentMode { get; set; }

        void DoGrasp();
        void Attach(IHandle first);
        void Detach();
        IAttachableDevice GetAttachedDevice();
        IHandle GetAttachedHandle();
        IHandle FindClosestHandle(double distance);
        double GetDistanceTo(IHandle handle);
        void SetAsCurrentTcp();
    }
}

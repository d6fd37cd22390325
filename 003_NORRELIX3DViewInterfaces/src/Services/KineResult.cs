namespace NORRELIX._3DView.Interfaces.Services
{
    public enum KineResult
    {
        None, Dead, Imposable, Impossible, Possible, JointAdjusted, Inaccurate, AccuracyNotGuarantee, LimitReached
    }
}

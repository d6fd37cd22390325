namespace NORRELIX._3DView.Interfaces.Services
{
    /// <summary>
    /// Results of kinematic computations; ResultOk is 0 and the other numbered values, up to InvalidOrientation, are errors.
    /// </summary>
    public enum KineResult
    {
        ResultOk=0,
        NoConvergence=1,
        OutOfJointRange=2,
        OutOfWorkspace=3,
        InvalidConfig=4,
        InvalidOrientation=5,
        None, Dead, Imposable, Impossible, Possible, JointAdjusted, Inaccurate, AccuracyNotGuarantee, LimitReached
    }
}

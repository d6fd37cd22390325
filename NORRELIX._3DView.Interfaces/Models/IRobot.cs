using System.Collections.Generic;
using NORRELIX._3DView.Interfaces.Services;
using Staubli.Robotics;
using Staubli.Robotics.Arms;
using Joint = Staubli.Robotics.Language.Values.Joint;
using Range = Staubli.Range;

namespace NORRELIX._3DView.Interfaces.Models
{
    /// <summary>
    /// Robot arm with its controller, kinematics, TCP, configuration and safety.
    /// </summary>
    public interface IRobot : IDevice
    {
        Lifetime Lifetime { get; }
        IHandler Flange { get; }
        IController Controller { get; }
        INorrelix3DSafety Safety { get; set; }
        string Skin { get; } // returns Tx2_60 or CS9P400 etc...
        IAnchor RobotWorld { get; } // represents the world from the robot's perspective.
        // It helps dealing with riser or external axis. Most of the time, RobotWorld is the same a device's world.
        // When a riser is present, RobotWorld is the riser's world
        // When robot is attached to an external axis, it is the external axis FRAME

        IReadOnlyList<IWorkspace> Workspaces { get; }

        bool IsDead();
        bool IsTs20OrRs20();
        bool IsTx340Sh();

        /// <summary>
        /// jointValues holds one value per axis, in axis order.
        /// </summary>
        Joint CreateJoint(double[] jointValues);
        void SetJointPosition(IList<double> position);
        RobotJoint GetJointPosition();
        /// <summary>
        /// TcpPosition is the flange position combined with TcpOffset.
        /// </summary>
        TrsfValue TcpPosition { get; set; }
        TrsfValue TcpOffset { get; set; }
        IHandler TcpHandler { get; set; }
        /// <summary>
        /// Must be a combination of ArmConfiguration flags.
        /// </summary>
        ArmConfiguration CurrentConfiguration { get; set; }
        ConfigurationLocks ConfigurationLocks { get; set; }

        /// <summary>
        /// GetReachableConfigs returns the subset of GetAllConfigs that the robot can reach.
        /// </summary>
        IEnumerable<ArmConfiguration> GetAllConfigs();
        IEnumerable<ArmConfiguration> GetReachableConfigs();
        /// <summary>
        /// Replaces the kinematic model with the given DH parameters, with lastD as the last
        /// offset.
        /// </summary>
        void ApplyDhs(DhParameters[] dh, double lastD);
        /// <summary>
        /// A null configuration leaves the choice of configuration open.
        /// </summary>
        InverseKineResult InverseKine(TrsfValue cartPos, ArmConfiguration? configuration = null);
        /// <summary>
        /// A null tcpOffset uses no explicit offset.
        /// </summary>
        InverseKineResult InverseKine(TrsfValue cartPos, TrsfValue? tcpOffset);
        ForwardKineResult ForwardKine(double[] jointIn);
        /// <summary>
        /// Returns results for several configurations, not just one.
        /// </summary>
        ForwardKineResults ForwardsKine(double[] jointIn);
        /// <summary>
        /// Sets one joint range per axis, in axis order.
        /// </summary>
        void SetLimits(Range[] ranges);
    }
}

/*
 * Identifies the controller target and robot model that a synchronizer is bound to.
 */
using Staubli.Robotics;

namespace NORRELIX._3DView.Interfaces
{
	public interface IControllerSynchronizer
	{
	    TargetIdentifier TargetId { get; }
	    Models.IRobot Robot { get; }
	}
}

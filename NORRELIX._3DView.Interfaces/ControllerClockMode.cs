/*
 * Whether the controller clock is driven internally or by an external source.
 */
namespace NORRELIX._3DView.Interfaces
{
	public enum ControllerClockMode
	{
	    Internal,
	    External
	}
}

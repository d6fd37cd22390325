/*
 * How a trigger fires: on a steady level, on an edge, or undefined.
 */
namespace NORRELIX._3DView.Interfaces.Models
{
    public enum TriggerCondition
    {
        Off,
        On,
        RisingEdge,
        FallingEdge,
        Undefined
    }
}

/*
 * Reports a device as attached when its HoldingHandler is set; a null device throws
 * ArgumentNullException instead of returning false.
 */
using System;

namespace NORRELIX._3DView.Interfaces.Models
{
    public static class AttachableDeviceExtension
    {
        public static bool IsAttached(this IAttachableDevice device)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            return device.HoldingHandler != null;
        }
    }
}

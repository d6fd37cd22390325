/*
 * Event data carrying a controller synchronizer, set once by the constructor; null is stored
 * unchecked.
 */
using System;

namespace NORRELIX._3DView.Interfaces
{
    public class ControllerSynchronizerEventArgs : EventArgs
    {
        public IControllerSynchronizer Synchronizer
        {
            get;
            private set;
        }
        
        public ControllerSynchronizerEventArgs(IControllerSynchronizer sync)
        {
            Synchronizer = sync;
        }
    }
}

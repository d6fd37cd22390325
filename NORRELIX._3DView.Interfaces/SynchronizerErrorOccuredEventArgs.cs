/*
 * Event data carrying the exception behind a synchronizer error, set once in the constructor.
 */
using System;

namespace NORRELIX._3DView.Interfaces
{
    public class SynchronizerErrorOccuredEventArgs : EventArgs
    {
        public Exception Exception
        {
            get;
            private set;
        }
        
        public SynchronizerErrorOccuredEventArgs(Exception ex)
        {
            Exception = ex;
        }
    }
}

/*
 * Initializes the 3D view and shows it asynchronously, with the result returned as an observable.
 */
using System;
using System.Reactive;

namespace NORRELIX._3DView.Interfaces.Services
{
    public interface I3DViewController
    {
        void Initialize();
        IObservable<Unit> Show3DViewAsync(bool isModified = false);
    }
}

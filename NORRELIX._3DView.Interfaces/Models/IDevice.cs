/*
 * Device component exposing its axes, its handlers and handles as read-only observable
 * collections, and the robot holding it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRELIX._3DView.Interfaces.Models
{
    public interface IDevice : IComponent
    {
        IList<IAxis> Axes { get; }

        ReadOnlyObservableCollection<IHandler> Handlers { get; }
        
        ReadOnlyObservableCollection<IHandle> Handles { get; }

        IRobot HoldingRobot { get; }
    }
}

/*
 * Base reactive contract for scene components: a Guid Id with NewId, a read-only name, and
 * visibility, tree-visibility and persistence flags.
 */
using System;
using ReactiveUI;

namespace NORRELIX._3DView.Interfaces.Models
{
    public interface IComponent : IReactiveNotifyPropertyChanged<IReactiveObject>, IReactiveObject
    {
        Guid Id { get; }
        string Name { get; }
        bool Visible { get; set; }
        bool VisibleInTree { get; set; }
        bool Persistent { get; set; }
        void NewId();
    }
}

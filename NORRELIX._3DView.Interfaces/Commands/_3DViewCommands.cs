/*
 * Declares the shared Prism composite commands for the 3D view, one static field per action. Any
 * code can bind to a field while other code registers child commands on it, so the binder never
 * needs a reference to the handler. Executing a composite command runs every registered child in
 * registration order with the same parameter. It can execute only when at least one child is
 * registered and every registered child can execute. Because the fields are static, registrations
 * last for the whole process unless they are removed again.
 */
using Microsoft.Practices.Prism.Commands;

namespace NORRELIX._3DView.Interfaces.Commands
{
    /// <summary>
    /// Holds no state beyond the command instances. Each field is created once by the static
    /// initializer the first time the class is used. Readonly stops a field from being replaced,
    /// though children can still be registered and unregistered on it.
    /// </summary>
    public static class _3DViewCommands
    {
        /// <summary>
        /// Each field uses the parameterless constructor, so activity monitoring is off: every
        /// registered child runs and is asked about CanExecute, whether or not it reports itself
        /// active.
        /// </summary>
        public static readonly CompositeCommand CheckPayloadCommand = new CompositeCommand();
        public static readonly CompositeCommand Show3DViewCommand = new CompositeCommand();
        public static readonly CompositeCommand CartesianMoverEnabledCommand = new CompositeCommand();
        public static readonly CompositeCommand JointMoverEnabledCommand = new CompositeCommand();
        public static readonly CompositeCommand ObjectMoverEnabledCommand = new CompositeCommand();
        public static readonly CompositeCommand TreeViewVisibleCommand = new CompositeCommand();
        public static readonly CompositeCommand GroundPlaneVisibleCommand = new CompositeCommand();
        public static readonly CompositeCommand DisplayWireFrameCommand = new CompositeCommand();
        public static readonly CompositeCommand DisplayFlatShadedCommand = new CompositeCommand();
        public static readonly CompositeCommand DisplayOutlineCommand = new CompositeCommand();
        /// <summary>
        /// The four split commands are distinct instances, so a child registered on one is not run
        /// by the others; code that handles every layout must register on each of them.
        /// </summary>
        public static readonly CompositeCommand SplitOneViewCommand = new CompositeCommand();
        public static readonly CompositeCommand SplitTwoViewsCommand = new CompositeCommand();
        public static readonly CompositeCommand SplitThreeViewsCommand = new CompositeCommand();
        public static readonly CompositeCommand SplitFourViewsCommand = new CompositeCommand();
        public static readonly CompositeCommand LinkGeometryToRobotCommand = new CompositeCommand();
        public static readonly CompositeCommand UnlinkFromRobotCommand = new CompositeCommand();
        public static readonly CompositeCommand MoveChangeModeCommand = new CompositeCommand();
        public static readonly CompositeCommand CollisionsEnabledCommand = new CompositeCommand();
        public static readonly CompositeCommand ClearanceVisibleCommand = new CompositeCommand();
        public static readonly CompositeCommand CollidingTrianglesVisibleCommand = new CompositeCommand();
        public static readonly CompositeCommand IntersectionVisibleCommand = new CompositeCommand();
        public static readonly CompositeCommand PenetrationVisibleCommand = new CompositeCommand();
        public static readonly CompositeCommand DeleteCadFileCommand = new CompositeCommand();
        public static readonly CompositeCommand SelectVal3DataCommand = new CompositeCommand();
        public static readonly CompositeCommand CloseUpCommand = new CompositeCommand();
        public static readonly CompositeCommand GeometryCloseUpCommand = new CompositeCommand();
        /// <summary>
        /// VisibleCommand and the workspace and robot visibility commands that follow are likewise
        /// independent; a child raising CanExecuteChanged re-evaluates only the composite it is
        /// registered with.
        /// </summary>
        public static readonly CompositeCommand VisibleCommand = new CompositeCommand();
        public static readonly CompositeCommand VisibleWorkspaceCommand = new CompositeCommand();
        public static readonly CompositeCommand VisibleWorkspaceRightyCommand = new CompositeCommand();
        public static readonly CompositeCommand VisibleRobotCommand = new CompositeCommand();
        public static readonly CompositeCommand VisibleWorkspaceLeftyCommand = new CompositeCommand();
        public static readonly CompositeCommand HereCommand = new CompositeCommand();
        public static readonly CompositeCommand HereWithConfigurationCommand = new CompositeCommand();
        public static readonly CompositeCommand MoveToCommand = new CompositeCommand();
        public static readonly CompositeCommand StartTracesCommand = new CompositeCommand();
        public static readonly CompositeCommand ClearTracesCommand = new CompositeCommand();
        /// <summary>
        /// The synchro commands are plain composites and hold no clock state themselves; whatever
        /// starts, steps, stops or resets a synchronizer must be registered as a child for them to
        /// do anything.
        /// </summary>
        public static readonly CompositeCommand StartSynchroCommand = new CompositeCommand();
        public static readonly CompositeCommand StepSynchroCommand = new CompositeCommand();
        public static readonly CompositeCommand StopSynchroCommand = new CompositeCommand();
        public static readonly CompositeCommand ResetSynchroCommand = new CompositeCommand();
        public static readonly CompositeCommand EnableExternalSynchroCommand = new CompositeCommand();
        public static readonly CompositeCommand StopOnFirstCollisionCommand = new CompositeCommand();
        public static readonly CompositeCommand ResetPositionsCommand = new CompositeCommand();
        public static readonly CompositeCommand EditReferenceFrameCommand = new CompositeCommand();
        public static readonly CompositeCommand CancelAddGeometryFileCommand = new CompositeCommand();
        public static readonly CompositeCommand SelectMechanismCommand = new CompositeCommand();
        public static readonly CompositeCommand CloneAndExpandCommand = new CompositeCommand();
        /// <summary>
        /// Start, pause and stop recording are separate composites, so nothing here enforces that
        /// they are used in that order; any ordering rule must be kept by the registered children.
        /// </summary>
        public static readonly CompositeCommand StartRecordMovieCommand = new CompositeCommand();
        public static readonly CompositeCommand PauseRecordMovieCommand = new CompositeCommand();
        public static readonly CompositeCommand StopRecordMovieCommand = new CompositeCommand();
        /// <summary>
        /// With no child registered, these initial-position commands report that they cannot
        /// execute, so controls bound to them stay disabled until a handler registers.
        /// </summary>
        public static readonly CompositeCommand SaveInitialPositionCommand = new CompositeCommand();
        public static readonly CompositeCommand MoveToInitialPositionCommand = new CompositeCommand();
        public static readonly CompositeCommand DropInitialPositionCommand = new CompositeCommand();
        public static readonly CompositeCommand AttachCommand = new CompositeCommand();
        public static readonly CompositeCommand AttachDeviceToHandlerCommand = new CompositeCommand();
        public static readonly CompositeCommand DetachCommand = new CompositeCommand();
        public static readonly CompositeCommand CreatePartCommand = new CompositeCommand();
        public static readonly CompositeCommand EditDeviceCommand = new CompositeCommand();
        public static readonly CompositeCommand AddNewHandleCommand = new CompositeCommand();
        public static readonly CompositeCommand SaveAllInitialPositionCommand = new CompositeCommand();
        public static readonly CompositeCommand CenterOnCommand = new CompositeCommand();
        public static readonly CompositeCommand ToggleVisibilityCommand = new CompositeCommand();
        public static readonly CompositeCommand GroupCommand = new CompositeCommand();
        public static readonly CompositeCommand UngroupCommand = new CompositeCommand();
        public static readonly CompositeCommand MoveToRootCommand = new CompositeCommand();
        public static readonly CompositeCommand AddCollisionExclusionCommand = new CompositeCommand();
        public static readonly CompositeCommand ActiveCollisionCommand = new CompositeCommand();
        public static readonly CompositeCommand InsertCameraCommand = new CompositeCommand();
        public static readonly CompositeCommand SaveCameraCommand = new CompositeCommand();
        public static readonly CompositeCommand SearchInTreeCommand = new CompositeCommand();
    }
}

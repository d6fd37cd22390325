using System;
using System.Diagnostics;
using System.Reactive;
using DalviNix.Controller;

namespace NORRELIX.Emulator.Interfaces.Services
{
    /// <summary>
    ///   Controller's emulator launcher interface.
    /// </summary>
    public interface IEmulatorService
    {
        // ===== PROPERTIES =====

        /// <summary>
        ///   Gets an observable that broadcast an event when the emulator is started. get-only.
        /// </summary>
        IObservable<EmulatorStartedArgs> EmulatorStarted { get; }


        // ===== METHODS =====

        /// <summary>
        ///   Start an emulator and run a controller.
        /// </summary>
        /// <param name="controller">The controller file. Should not be null.</param>
        /// <returns>
        ///   An observable of emulator. When subscribed, tries to start </br>
        ///   the emulator and send back an instance of <see cref="IEmulator"/>.
        /// </returns>
        /// <exception cref="Exceptions.EmulatorException">
        ///   Emulator error. </br>
        ///   Corresponding error code : 401
        /// </exception>
        /// <exception cref="Exceptions.CannotRunEmulatorException">
        ///   The emulator process could not be run. The server is already running with another controller or version in the same instance ? </br>
        ///   Corresponding error code : 401.1
        /// </exception>
        /// <exception cref="Exceptions.CannotRunApplicationException">
        ///   The application could not be run. Check application path. </br>
        ///   Corresponding error code : 401.2
        /// </exception>
        /// <exception cref="System.Exception">
        ///   Other errors. Check <see cref="EmulatorException.InnerException"/> for more details. </br>
        ///   Corresponding error code : 401.4
        /// </exception>
        IObservable<IEmulator> RunAsync(ControllerFile controller);

        /// <summary>
        ///   Start an emulator and run a controller.
        /// </summary>
        /// <param name="settings">The start settings.</param>
        /// <returns>
        ///   An observable of emulator. When subscribed, tries to start </br>
        ///   the emulator and send back an instance of <see cref="IEmulator"/>.
        /// </returns>
        /// <exception cref="Exceptions.EmulatorException">
        ///   Emulator error. </br>
        ///   Corresponding error code : 401
        /// </exception>
        /// <exception cref="Exceptions.CannotRunEmulatorException">
        ///   The emulator process could not be run. The server is already running with another controller or version in the same instance ? </br>
        ///   Corresponding error code : 401.1
        /// </exception>
        /// <exception cref="Exceptions.CannotRunApplicationException">
        ///   The application could not be run. Check application path. </br>
        ///   Corresponding error code : 401.2
        /// </exception>
        /// <exception cref="System.Exception">
        ///   Other errors. Check <see cref="EmulatorException.InnerException"/> for more details. </br>
        ///   Corresponding error code : 401.4
        /// </exception>
        IObservable<IEmulator> RunAsync(EmulatorStartSettings settings);

        /// <summary>
        ///   Attaches an emulator to the specified process.
        /// </summary>
        /// <param name="settings">The start settings.</param>
        /// <param name="process">Process to attach to.</param>
        IObservable<IEmulator> AttachToProcessAsync(EmulatorStartSettings settings, Process process);

        /// <summary>
        ///   Quit the emulator's process.
        /// </summary>
        /// <param name="controller">A controller file that was used to create the emulator</param>
        /// <exception cref="Exceptions.EmulatorException">
        ///   Emulator error. </br>
        ///   Corresponding error code : 401
        /// </exception>
        /// <exception cref="Exceptions.CannotRunEmulatorException">
        ///   The emulator process could not be run. The server is already running with another controller or version in the same instance ? </br>
        ///   Corresponding error code : 401.1
        /// </exception>
        /// <exception cref="Exceptions.CannotRunApplicationException">
        ///   The application could not be run. Check application path. </br>
        ///   Corresponding error code : 401.2
        /// </exception>
        /// <exception cref="System.Exception">
        ///   Other errors. Check <see cref="EmulatorException.InnerException"/> for more details. </br>
        ///   Corresponding error code : 401.4
        /// </exception>
        IObservable<Unit> StopAsync(ControllerFile controller);

        /// <summary>
        ///   Gets the controller emulator.
        /// </summary>
        /// <param name="controller">A controller file.</param>
        /// <returns>The Controller's emulator. Null if the controller is not emulated.</returns>
        IEmulator GetEmulator(ControllerFile controller);

        /// <summary>
        ///   Determines whether a emulator with the mode is supported by a controller version.
        /// </summary>
        /// <param name="controller">The controller file.</param>
        /// <param name="mode">The emulator start mode.</param>
        /// <returns>True if the mode is supported.</returns>
        bool IsModeSupport(ControllerFile controller, EmulatorStartMode mode);

        /// <summary>
        ///   Quit all started emulators.
        /// </summary>
        void StopAll(StopReason reason);
    }
}

/*
 * Prints sample output from three libraries for a controller named on the command line. Main
 * builds a ControllerFile from the arguments and prints its CS8 and CS9 emulator start settings
 * through Print. It then prints the level and rainbow colours of a few sample values through Rgb.
 * Last, it prints the rows of an identity inertia matrix moved by an offset.
 */
using System;
using System.Drawing;
using System.Linq;
using DalviNix;
using DalviNix.Controller;
using NORRELIX._3DView.Interfaces.Models;
using NORRELIX.Emulator.Interfaces.Services;
using NORRELIX.Recorder.Interface.Models;

namespace Example
{
    /// <summary>
    /// Shows the three libraries in use: emulator start settings for a controller file, the
    /// colours of recorded samples, and a payload's inertia moved by an offset.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Name and version are required; the optional third argument becomes the arm name, and
            // without it the controller's Arm is left null.
            if (args.Length < 2)
            {
                Console.WriteLine("usage: Example.exe NAME VERSION [ARM]");
                return 1;
            }

            var controller = new ControllerFile(args[0], new SrcVersion(args[1]), args.Length > 2 ? args[2] : null);
            // The tests show settings text as "name[version]", with ":arm" appended when an arm is
            // given.
            Print("CS8", EmulatorStartSettings.CreateCs8Settings(controller, EmulatorStartMode.Standard, 5653, 851));
            Print("CS9", EmulatorStartSettings.CreateCs9Settings(controller, EmulatorStartMode.Standard, 5653, 851, 8080, 4840));

            foreach (var sample in new[] { 0.4, 1, 1.5 })
            {
                // Per the recorder tests, 0.4 maps to green (0,255,0), 1 to orange (255,127,0) and
                // 1.5 to red (255,0,0).
                var level = LevelColor.ToLevelColorEnum(sample);
                Console.WriteLine($"level {sample}: {level} {Rgb(new LevelColor(level).GetLevelColor())}");
            }

            foreach (var sample in new[] { 0, 0.25, 0.5, 1 })
            {
                // Per the recorder tests, 0 gives (0,0,127), 0.5 gives (127,255,127) and 1 gives
                // (127,0,0).
                Console.WriteLine($"rainbow {sample}: {Rgb(new PercentColor(sample).GetRainbowPercentColor())}");
            }

            var offset = new Vector3(1, 0, 0);
            // Per the view tests, identity with mass 2 and offset (1,0,0) gives the diagonal 1, 3,
            // 3.
            var inertia = Matrix3.ChangeInertiaPoint(offset, 2, Matrix3.CreateIdentity());
            Console.WriteLine($"identity inertia, mass 2, moved by {offset}:");
            for (int row = 0; row < 3; ++row)
            {
                Console.WriteLine($"  {inertia[row, 0]} {inertia[row, 1]} {inertia[row, 2]}");
            }

            return 0;
        }

        private static void Print(string kind, EmulatorStartSettings settings)
        {
            Console.WriteLine($"{kind} {settings}: " + string.Join(", ", settings.Ports.Select(port => $"{port.Key}={port.Value}")));
        }

        /// <summary>
        /// Alpha is left out; the tests expect it to be 255 for these colours.
        /// </summary>
        private static string Rgb(Color color) => $"({color.R},{color.G},{color.B})";
    }
}

/*
 * xUnit checks of the emulator interfaces. They cover the port maps and text of CS8 and CS9 start
 * settings built from a ControllerFile. They also check that each emulator error is caught as
 * EmulatorException and keeps its type and message through RoundTrip.Binary. A last check covers
 * the name of the emulator output message list.
 */
using System;
using System.Collections.Generic;
using DalviNix;
using DalviNix.Controller;
using NORRELIX.Emulator.Interfaces;
using NORRELIX.Emulator.Interfaces.Exceptions;
using NORRELIX.Emulator.Interfaces.Services;
using Xunit;

namespace NORRELIX.Interfaces.Tests
{
    public class EmulatorTests
    {
        [Fact]
        public void Cs9StartSettingsForAControllerFile()
        {
            var controller = new ControllerFile("cell", new SrcVersion("8.12.1"));

            // The fifth argument of CreateCs9Settings becomes the Rest port here.
            var settings = EmulatorStartSettings.CreateCs9Settings(controller, EmulatorStartMode.Standard, 5653, 851, 443);

            Assert.Equal(new Dictionary<EmulatorPortUsage, ushort>
            {
                { EmulatorPortUsage.Teach, 5653 }, { EmulatorPortUsage.Soap, 851 }, { EmulatorPortUsage.Rest, 443 }
            }, settings.Ports);
            // With no arm, the text is just name and version in brackets.
            Assert.Equal("cell[8.12.1]", settings.ToString());
            // Partitions is the very controller object passed in, not a copy.
            Assert.Same(controller, settings.Partitions);
        }

        [Fact]
        public void Cs8SettingsHaveNoRestPortAndOpcUaOnlyWhenGiven()
        {
            var controller = new ControllerFile("cell", new SrcVersion("7.10"), "arm1");

            // For CS8 the fifth argument is the OpcUa port, and the CS8 map never gets a Rest
            // entry.
            var cs8 = EmulatorStartSettings.CreateCs8Settings(controller, EmulatorStartMode.FullSoap, 5653, 851, 4840);
            var cs9 = EmulatorStartSettings.CreateCs9Settings(controller, EmulatorStartMode.Standard, 5653, 851, 443);

            // Comparing the keys with an array also checks their order: Teach, Soap, then OpcUa.
            Assert.Equal(new[] { EmulatorPortUsage.Teach, EmulatorPortUsage.Soap, EmulatorPortUsage.OpcUa }, cs8.Ports.Keys);
            Assert.Equal(4840, cs8.Ports[EmulatorPortUsage.OpcUa]);
            // Five arguments to CreateCs9Settings add no OpcUa entry.
            Assert.False(cs9.Ports.ContainsKey(EmulatorPortUsage.OpcUa));
            // The arm name follows the bracketed version after a colon.
            Assert.Equal("cell[7.10]:arm1", cs8.ToString());
        }

        [Fact]
        public void EmulatorErrorsAreCaughtAsEmulatorExceptionsAndCrossSerialization()
        {
            var errors = new EmulatorException[]
            {
                new CannotRunEmulatorException("no emulator"),
                new CannotRunApplicationException("no application"),
                new EmulatorAlreadyRunningException("running")
            };

            foreach (var error in errors)
            {
                try
                {
                    // Each error is thrown for real and caught through the base type, so the catch
                    // block runs once per error and fails if any type does not derive from
                    // EmulatorException.
                    throw error;
                }
                catch (EmulatorException caught)
                {
                    // The copy must keep the concrete subclass, not just the base type, and the
                    // same message.
                    var copy = RoundTrip.Binary(caught);
                    Assert.IsType(error.GetType(), copy);
                    Assert.Equal(error.Message, copy.Message);
                }
            }
        }

        [Fact]
        public void EmulatorMessageListName()
        {
            Assert.Equal("Emulator", OutputMessageListNames.Emulator);
        }
    }
}

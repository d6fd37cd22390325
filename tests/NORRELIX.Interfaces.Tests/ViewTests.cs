/*
 * xUnit checks of the 3D view models and services. They cover vector and 3×3 matrix maths and
 * robot joints built through Moq robots and converted to ISO units. Further checks cover TimerId
 * equality, device attachment, command-finished arguments and kinematic results built from a
 * status alone. The last checks cover the static composite commands and the MPS tool file paths.
 * Some tests depend on state outside a single test: one sets the thread culture, and the command
 * tests register mocks on shared static commands.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Input;
using Moq;
using NORRELIX._3DView.Interfaces;
using NORRELIX._3DView.Interfaces.Commands;
using NORRELIX._3DView.Interfaces.Models;
using NORRELIX._3DView.Interfaces.Services;
using Staubli.Robotics.Arms;
using Staubli.Robotics.Language.Values;
using Xunit;

namespace NORRELIX.Interfaces.Tests
{
    public class ViewTests
    {
        [Fact]
        public void VectorMaths()
        {
            var a = new Vector3(1, 2, 3);
            var b = new Vector3(new List<double> { 4, 5, 6 });

            Assert.Equal(new Vector3(5, 7, 9), a + b);
            Assert.Equal(new Vector3(3, 3, 3), b - a);
            // Multiplication is element-wise: (1·4, 2·5, 3·6) = (4, 10, 18); the dot product sums
            // the same terms to 32.
            Assert.Equal(new Vector3(4, 10, 18), a * b);
            Assert.Equal(new Vector3(-1, -2, -3), -a);
            Assert.Equal(32, a.Dot(b));
            // The 3-4-5 triangle gives a norm of exactly 5.
            Assert.Equal(5, new Vector3(3, 4, 0).GetNorm());
            Assert.Equal(a, new AxisPosition(1, 2, 3).ToVector3());
        }

        [Fact]
        public void VectorNeedsThreeValuesAndPrintsTwoDigits()
        {
            // Invariant culture fixes the decimal point so the expected text is the same on any
            // machine; the setting stays on this thread after the test.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

            Assert.Throws<ArgumentOutOfRangeException>(() => new Vector3(new List<double> { 1, 2 }));
            // Values print with two significant digits, so 123.4 becomes 1.2e+02.
            Assert.Equal("X = 1.2e+02, Y = 0.5, Z = -1", new Vector3(123.4, 0.5, -1).ToString());
        }

        [Fact]
        public void PayloadMovedByAnOffset()
        {
            // With offset d = (1,0,0) and mass 2, the diagonal gains 2·(|d|² − dᵢ²), giving 1+0,
            // 1+2 and 1+2; the off-diagonal terms −2·dᵢdⱼ are all 0.
            var inertia = Matrix3.ChangeInertiaPoint(new Vector3(1, 0, 0), 2, Matrix3.CreateIdentity());
            var payload = new NorrelixPayload(inertia, new Vector3(1, 0, 0), 2);

            Assert.Equal(new double[,] { { 1, 0, 0 }, { 0, 3, 0 }, { 0, 0, 3 } }, payload.Inertia.ToValues());
        }

        [Fact]
        public void InertiaAveragesProductsAndMatricesAreCopies()
        {
            var source = new double[,] { { 1, 1, 0 }, { 3, 1, 0 }, { 0, 0, 1 } };
            var matrix = new Matrix3(source);
            // Changing the source array after construction, or the array returned by ToValues,
            // must not reach the matrix, so both are copies.
            source[0, 0] = 9;
            matrix.ToValues()[1, 1] = 9;

            // The uneven pair 1 and 3 acts as its average 2. With d = (1,1,0) and mass 1, |d|² =
            // 2: the diagonal becomes 1+1, 1+1 and 1+2, and the products become 2 − 1·1 = 1.
            var moved = Matrix3.ChangeInertiaPoint(new Vector3(1, 1, 0), 1, matrix);

            Assert.Equal(new double[,] { { 2, 1, 0 }, { 1, 2, 0 }, { 0, 0, 3 } }, moved.ToValues());
            Assert.Throws<ArgumentNullException>(() => new Matrix3(null));
            // Only a 3×3 array is accepted; a wrong row count or column count each throws
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => new Matrix3(new double[2, 3]));
            Assert.Throws<ArgumentException>(() => new Matrix3(new double[3, 2]));
            Assert.Throws<ArgumentNullException>(() => Matrix3.ChangeInertiaPoint(new Vector3(), 1, null));
        }

        private static Mock<IRobot> CreateRobot()
        {
            var robot = new Mock<IRobot>();
            // CreateJoint just wraps the values it gets, so JointValue shows exactly what
            // RobotJoint passed in.
            robot.Setup(r => r.CreateJoint(It.IsAny<double[]>())).Returns((double[] values) => new Joint(values));
            return robot;
        }

        private static IAxis CreateAxis(ArtType type)
        {
            return Mock.Of<IAxis>(axis => axis.JointType == type);
        }

        [Fact]
        public void RobotJointInIsoUnits()
        {
            var robot = CreateRobot();
            robot.Setup(r => r.Axes).Returns(new List<IAxis> { CreateAxis(ArtType.Prismatic), CreateAxis(ArtType.Revolute) });

            // A prismatic axis in metres and a revolute axis in radians.
            var joint = RobotJoint.CreateFromSystemUnits(robot.Object, new[] { 0.25, Math.PI / 2 });

            // JointValue keeps the system units, while GetIsoUnits gives 0.25 m → 250 mm and π/2
            // rad → 90°.
            Assert.Equal(new[] { 0.25, Math.PI / 2 }, joint.JointValue.Values);
            Assert.Equal(new[] { 250, 90.0 }, joint.GetIsoUnits(), new Tolerance());
        }

        [Fact]
        public void Ts20JointsUseTheFixedLayoutAndNullInputsThrow()
        {
            var robot = CreateRobot();
            // With this flag set, no Axes are set up on the mock, yet the conversion still works,
            // so the joint types come from a fixed layout.
            robot.Setup(r => r.IsTs20OrRs20()).Returns(true);

            var joint = RobotJoint.CreateFromSystemUnits(robot.Object, new[] { Math.PI, Math.PI, 0.5, Math.PI });

            // The layout reads axes 1, 2 and 4 as revolute (π → 180°) and axis 3 as prismatic (0.5
            // m → 500 mm).
            Assert.Equal(new[] { 180, 180, 500, 180.0 }, joint.GetIsoUnits(), new Tolerance());
            Assert.Equal("robot", Assert.Throws<ArgumentNullException>(() => RobotJoint.CreateFromSystemUnits(null, new double[0])).ParamName);
            Assert.Equal("position", Assert.Throws<ArgumentNullException>(() => RobotJoint.CreateFromSystemUnits(robot.Object, null)).ParamName);
        }

        private class Tolerance : IEqualityComparer<double>
        {
            /// <summary>
            /// Converting π/2 to degrees can leave rounding error, so values within 1e-9 count as
            /// equal.
            /// </summary>
            public bool Equals(double x, double y) => Math.Abs(x - y) < 1e-9;

            /// <summary>
            /// A constant hash sends every pair to Equals, so a hash can never split two values
            /// that are within the tolerance.
            /// </summary>
            public int GetHashCode(double value) => 0;
        }

        [Fact]
        public void TimerIdsAreEqualOnlyWhenBothIdsMatch()
        {
            Guid a = Guid.NewGuid(), b = Guid.NewGuid();
            var timer = new TimerId(a, b);

            // Equality needs both ids in the same positions; swapped or repeated ids differ, and
            // so do other types and null.
            Assert.True(timer.Equals((object)new TimerId(a, b)));
            Assert.False(timer.Equals(new TimerId(b, a)));
            Assert.False(timer.Equals(new TimerId(a, a)));
            Assert.False(timer.Equals(new TimerId(b, b)));
            Assert.False(timer.Equals("timer"));
            Assert.False(timer.Equals(null));
        }

        [Fact]
        public void DeviceIsAttachedWhenAHandlerHoldsIt()
        {
            var device = new Mock<IAttachableDevice>();
            // An unset mock returns a null HoldingHandler, so the device reads as not attached.
            Assert.False(device.Object.IsAttached());

            device.Setup(d => d.HoldingHandler).Returns(Mock.Of<IHandler>());

            Assert.True(device.Object.IsAttached());
            // A null device throws ArgumentNullException rather than NullReferenceException, which
            // shows IsAttached is an extension method that checks its argument.
            Assert.Throws<ArgumentNullException>(() => ((IAttachableDevice)null).IsAttached());
        }

        [Fact]
        public void CommandFinishedNeedsKeyAndDescription()
        {
            // Empty strings are accepted; only null key or description is rejected.
            var args = new CommandFinishedArgs("", "", CommandFinishedType.Notice);

            Assert.Equal(CommandFinishedType.Notice, args.Type);
            Assert.Equal("keyCommand", Assert.Throws<ArgumentNullException>(() => new CommandFinishedArgs(null, "done", CommandFinishedType.None)).ParamName);
            Assert.Equal("desc", Assert.Throws<ArgumentNullException>(() => new CommandFinishedArgs("here", null, CommandFinishedType.None)).ParamName);
        }

        [Fact]
        public void KinematicResultsFromAStatusAloneAreNeverNull()
        {
            // Built from a status alone, the results give a default TrsfValue and empty position
            // lists rather than null.
            Assert.Equal(new TrsfValue(), new ForwardKineResult(KineResult.NoConvergence).CartesianPosition);
            Assert.Empty(new ForwardKineResults(KineResult.OutOfWorkspace).CartesianPositions);
            Assert.Empty(new InverseKineResult(KineResult.InvalidConfig).JointPosition);
            // Fifteen distinct int values means no two KineResult members share a number.
            Assert.Equal(15, new HashSet<int>((int[])Enum.GetValues(typeof(KineResult))).Count);
        }

        [Fact]
        public void RegisteredCommandIsReachedByTheComposite()
        {
            var here = new Mock<ICommand>();
            // HereCommand is static, so this registration stays for the rest of the test run; the
            // mock is checked only for its own call.
            _3DViewCommands.HereCommand.RegisterCommand(here.Object);

            _3DViewCommands.HereCommand.Execute("p1");

            here.Verify(c => c.Execute("p1"), Times.Once);
        }

        [Fact]
        public void TwoRegisteredCommandsAreBothReached()
        {
            var first = new Mock<ICommand>();
            var second = new Mock<ICommand>();
            // Both commands go on the shared MoveToCommand, and one Execute must reach each of
            // them exactly once.
            _3DViewCommands.MoveToCommand.RegisterCommand(first.Object);
            _3DViewCommands.MoveToCommand.RegisterCommand(second.Object);

            _3DViewCommands.MoveToCommand.Execute(null);

            first.Verify(c => c.Execute(null), Times.Once);
            second.Verify(c => c.Execute(null), Times.Once);
        }

        [Fact]
        public void MpsToolFilesLieInTheToolsFolder()
        {
            // Each absolute path is paired with the file name it must end in.
            var files = new Dictionary<string, string>
            {
                { MpsLocation.KxmlToolAbsolutePath, "MPS_tool_side.kxml" },
                { MpsLocation.ToolSideGeometryAbsolutePath, "MPS_tool_side.wrl" },
                { MpsLocation.DockingStationGeometryAbsolutePath, "MPS_docking_station.wrl" }
            };

            foreach (var file in files)
            {
                // Every file must sit directly in MpsLocation.Path, not in a subfolder.
                Assert.Equal(MpsLocation.Path, Path.GetDirectoryName(file.Key));
                Assert.Equal(file.Value, Path.GetFileName(file.Key));
            }
        }
    }
}

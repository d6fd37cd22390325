// Stand-in for the outside robotics class library that the three assemblies build against and
// that can't be had here: only the members that their files call, plus what a caller needs to
// build the values it hands in.
using System;
using System.Runtime.Serialization;

namespace Staubli
{
    public static class MathHelper
    {
        public const double MeterToMm = 1000;
        public const double RadianToDegree = 180 / Math.PI;

        public static double Square(double value)
        {
            return value * value;
        }
    }

    public class Range
    {
    }
}

namespace Staubli.IO
{
    public interface IPartitionsProvider
    {
    }
}

namespace Staubli.Robotics
{
    public class Lifetime
    {
    }

    public interface IController
    {
    }

    public interface IUndoableCommand
    {
    }

    public class TargetIdentifier
    {
    }

    [Serializable]
    public class RoboticsException : Exception
    {
        public RoboticsException() { }

        public RoboticsException(string message) : base(message) { }

        public RoboticsException(string message, Exception inner) : base(message, inner) { }

        protected RoboticsException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}

namespace Staubli.Robotics.Arms
{
    public struct TrsfValue
    {
    }

    public class AxisPosition
    {
        public AxisPosition(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }
    }

    public enum ArtType
    {
        Revolute,
        Prismatic
    }

    public class DhParameters
    {
    }
}

namespace Staubli.Robotics.Language.Values
{
    /// <summary>
    /// A joint position, built from the values that IRobot.CreateJoint receives.
    /// </summary>
    public class Joint
    {
        public Joint(double[] values)
        {
            Values = values;
        }

        public double[] Values { get; }
    }
}

namespace Staubli.Robotics.Windows.Windows.Prism.Regions
{
    public interface IDocumentViewModel
    {
    }
}

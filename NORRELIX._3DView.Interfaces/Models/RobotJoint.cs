/*
 * Robot joint position kept in system units, with conversion to ISO units. Instances come only
 * from CreateFromSystemUnits, which hands the array to the private constructor. The constructor
 * wraps the array read-only and asks the robot for a language Joint value built from a copy.
 * GetIsoUnits scales each value by MathHelper.MeterToMm for prismatic joints and by
 * MathHelper.RadianToDegree otherwise.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Staubli;
using Staubli.Robotics.Arms;

namespace NORRELIX._3DView.Interfaces.Models
{
    public class RobotJoint
    {
        private readonly IRobot m_robot;
        /// <summary>
        /// Wraps the caller's array without copying, so later writes to that array show in
        /// GetSystemUnits and GetIsoUnits but not in JointValue, which was built from a copy.
        /// </summary>
        private readonly ReadOnlyCollection<double> m_position;

        public Staubli.Robotics.Language.Values.Joint JointValue { get; }
        
        private RobotJoint(IRobot robot, System.Collections.Generic.IList<double> position)
        {
            if (robot == null)
                throw new ArgumentNullException(nameof(robot));
            if (position == null)
                throw new ArgumentNullException(nameof(position));

            m_robot = robot;
            m_position = new ReadOnlyCollection<double>(position);
            JointValue = robot.CreateJoint(position.ToArray());
        }

        public ReadOnlyCollection<double> GetSystemUnits()
        {
            return m_position;
        }

        public double[] GetIsoUnits()
        {
            // These robots use a fixed joint-type table instead of the robot's axes; it has four
            // entries, so this branch expects at most four values.
            if (m_robot.IsTs20OrRs20())
            {
                var isoPosition = new double[4];
                var jointTypes = new[]{ArtType.Revolute, ArtType.Revolute, ArtType.Prismatic, ArtType.Revolute};
                for (int i = 0; i < m_position.Count; ++i)
                {
                    if (jointTypes[i] == ArtType.Prismatic)
                    {
                        isoPosition[i] = MathHelper.MeterToMm * m_position[i];
                    }
                    else
                    {
                        isoPosition[i] = MathHelper.RadianToDegree * m_position[i];
                    }
                }

                return isoPosition;
            }
            else
            {
                var isoValues = new double[m_position.Count];
                // Needs m_robot.Axes to have at least as many entries as there are position
                // values.
                for(int i = 0; i < m_position.Count; ++i)
                {
                    if (m_robot.Axes[i].JointType == ArtType.Prismatic)
                    {
                        isoValues[i] = MathHelper.MeterToMm * m_position[i];
                    }
                    else
                    {
                        isoValues[i] = MathHelper.RadianToDegree * m_position[i];
                    }   
                }

                return isoValues;
            }
        }

        public static RobotJoint CreateFromSystemUnits(IRobot robot, double[] position)
        {
            return new RobotJoint(robot, position);
        }
    }
}

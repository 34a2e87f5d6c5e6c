/*
 * Plain holders for live match state. Position and Rotation carry three and four float components.
 * RobotData carries a robot's id, last received sequence numbers, position, rotations and health,
 * plus its chassis, turbo and per-weapon stat values.
 */
using System;

namespace RW.Data.Entity
{
    [Serializable]
    public class Position
    {
        /// <summary>
        /// Leaves X, Y and Z at 0.
        /// </summary>
        public Position(){}

        public Position(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
    }

    [Serializable]
    public class Rotation
    {
        /// <summary>
        /// Leaves all four components at 0.
        /// </summary>
        public Rotation(){}
        public Rotation(float x, float y, float z, float w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
        public float W { get; set; }
    }

    [Serializable]
    public class RobotData
    {
        public Int32 RobotId { get; set; }

        /// <summary>
        /// These are 16-bit unsigned, so in unchecked arithmetic they wrap from 65535 to 0.
        /// </summary>
        public UInt16 LastMotionSequenceNumber { get; set; }
        public UInt16 LastHeadDataSequenceNumber { get; set; }

        /// <summary>
        /// May be null: SingleRobotFightGameData.NullRobotPosition sets it to null, while the lobby
        /// variant sets it to (0, 0, 0).
        /// </summary>
        public Position RobotPosition { get; set; }
        public Rotation RobotRotation { get; set; }
        public Rotation HeadRotation { get; set; }
        /// <summary>
        /// Only the lobby variant copies CurrentBodyHealth into spawn data; both variants copy
        /// BodyHealth.
        /// </summary>
        public Int32 CurrentBodyHealth { get; set; }
        public Int32 BodyHealth { get; set; }

        /// <summary>
        /// Copied into spawn data as RobotRotationSpeed and RobotMotionSpeed respectively.
        /// </summary>
        public float ChassisRotateSpeed { set; get; }
        public float ChassisMotionSpeed { set; get; }

        public float TurboDelay { set; get; }
        public float TurboHeight { set; get; }
        public float TurboTime { set; get; }

        public float PrimaryAccuracy { set; get; }
        public float PrimaryAmmo { set; get; }
        public float PrimaryDamage { set; get; }
        public float PrimaryDelay { set; get; }
        public float PrimaryRange { set; get; }
        public float PrimaryRate { set; get; }
        public float PrimaryReload { set; get; }
        public float PrimarySpeed { set; get; }
        public float PrimaryRadius { set; get; }

        public float SecondaryAccuracy { set; get; }
        public float SecondaryAmmo { set; get; }
        public float SecondaryDamage { set; get; }
        public float SecondaryDelay { set; get; }
        public float SecondaryRange { set; get; }
        public float SecondaryRate { set; get; }
        public float SecondaryReload { set; get; }
        public float SecondarySpeed { set; get; }
        public float SecondaryRadius { set; get; }
    }
}

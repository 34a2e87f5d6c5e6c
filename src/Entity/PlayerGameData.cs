/*
 * Defines two variants of per-player match data: one holds a single RobotData, and the other holds
 * a list searched by the inherited RobotId. Each variant exposes the robot's position and clears
 * it. Each also builds PlayerSpawnData from the robot's health and chassis speeds, with
 * HeadRotationSpeed fixed at 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RW.Data.Entity
{
    /// <summary>
    /// Match data of one player: finds, resets and spawns the robot that RobotId names.
    /// </summary>
    [Serializable]
    public abstract class PlayerGameData
    {
        public int PlayerUniqueIndex { get; set; }
        public int RobotId { get; set; }

        public abstract Position GetRobotPosition();
        public abstract void NullRobotPosition();
        public abstract PlayerSpawnData GetSpawnData();
    }

    [Serializable]
    public class SingleRobotFightGameData : PlayerGameData
    {
        /// <summary>
        /// Must be non-null, because every override below dereferences it.
        /// </summary>
        public RobotData Robot { get; set; }
        public override Position GetRobotPosition()
        {
            return Robot.RobotPosition;
        }

        /// <summary>
        /// Sets the position to null, whereas the lobby variant resets positions to (0, 0, 0).
        /// </summary>
        public override void NullRobotPosition()
        {
            Robot.RobotPosition = null;
        }

        /// <summary>
        /// Takes RobotId from Robot rather than from the inherited RobotId. Does not set
        /// CurrentBodyHealth, which the lobby variant copies.
        /// </summary>
        public override PlayerSpawnData GetSpawnData()
        {
            return new PlayerSpawnData
            {
                BodyHealth = Robot.BodyHealth,
                HeadRotationSpeed = 0.0f,
                PlayerUniqueIndex = PlayerUniqueIndex,
                RobotId = Robot.RobotId,
                RobotMotionSpeed = Robot.ChassisMotionSpeed,
                RobotRotationSpeed = Robot.ChassisRotateSpeed
            };
        }
    }

    [Serializable]
    public class LobbyRobotFightGameData : PlayerGameData
    {
        public List<RobotData> Robots { get; set; }

        public override Position GetRobotPosition()
        {
            // A null list returns null, but a list without a matching robot throws.
            if (Robots == null)
                return null;
            // Null entries are skipped, and with duplicate ids the first match wins.
            RobotData rd = Robots.FirstOrDefault(r => r != null && r.RobotId == RobotId);
            if (rd == null) throw new Exception("There is no such robot in collection or collection is empty");
            return rd.RobotPosition;
        }

        /// <summary>
        /// Resets every robot in the list, not only the one RobotId names; a null list is left
        /// alone.
        /// </summary>
        public override void NullRobotPosition()
        {
            if (Robots != null)
                foreach (var robotData in Robots)
                {
                    if (robotData != null)
                        robotData.RobotPosition = new Position(0, 0, 0);
                }
        }


        public override PlayerSpawnData GetSpawnData()
        {
            // Unlike GetRobotPosition, there is no null check on Robots here, so the list must be
            // set before spawn data is built.
            RobotData rd = Robots.FirstOrDefault(r => r != null && r.RobotId == RobotId);
            if (rd == null) throw new Exception("There is no such robot in collection or collection is empty");
            return new PlayerSpawnData
            {
                CurrentBodyHealth = rd.CurrentBodyHealth,
                BodyHealth = rd.BodyHealth,
                HeadRotationSpeed = 0.0f,
                PlayerUniqueIndex = PlayerUniqueIndex,
                RobotId = rd.RobotId,
                RobotMotionSpeed = rd.ChassisMotionSpeed,
                RobotRotationSpeed = rd.ChassisRotateSpeed
            };
        }
    }
}

/*
 * Tests the two PlayerGameData variants through the base type. The lobby variant looks up its
 * robot in Robots by RobotId, and the single-robot variant uses its one Robot. Each is checked for
 * position, spawn data and the effect of NullRobotPosition.
 */
using System;
using System.Collections.Generic;
using RW.Data.Entity;
using Xunit;

namespace RW.Data.Tests
{
    public class PlayerGameDataTests
    {
        /// <summary>
        /// The fields scale with the id, so each expected value traces back to one robot. For
        /// example, Robot(2, 7) gives position (7, 1, 2), health 200, current health 20, motion 2.5
        /// and rotation 2.25.
        /// </summary>
        private static RobotData Robot(int id, float x)
        {
            return new RobotData
            {
                RobotId = id, RobotPosition = new Position(x, 1, 2), BodyHealth = 100 * id,
                CurrentBodyHealth = 10 * id, ChassisMotionSpeed = id + 0.5f, ChassisRotateSpeed = id + 0.25f
            };
        }

        /// <summary>
        /// The values are boxed into object arrays and compared element by element with Equals, so
        /// each literal's type must match the property's type. HeadRotationSpeed is always expected
        /// to be 0f.
        /// </summary>
        private static void AssertSpawnData(PlayerSpawnData spawn, int index, int robotId, int health, int current, float motion, float rotation)
        {
            Assert.Equal(new object[] { index, robotId, health, current, 0f, motion, rotation },
                new object[] { spawn.PlayerUniqueIndex, spawn.RobotId, spawn.BodyHealth, spawn.CurrentBodyHealth,
                    spawn.HeadRotationSpeed, spawn.RobotMotionSpeed, spawn.RobotRotationSpeed });
        }

        [Fact]
        public void LobbyPlayer_UsesTheRobotItsRobotIdNames()
        {
            // The null entry in the middle checks that the RobotId lookup passes over null robots.
            var robots = new List<RobotData> { Robot(1, 5), null, Robot(2, 7) };
            PlayerGameData data = new LobbyRobotFightGameData { PlayerUniqueIndex = 3, RobotId = 2, Robots = robots };

            Assert.Equal(7, data.GetRobotPosition().X);
            AssertSpawnData(data.GetSpawnData(), 3, 2, 200, 20, 2.5f, 2.25f);

            data.NullRobotPosition();

            // For the lobby variant, NullRobotPosition is expected to zero each non-null robot's
            // position rather than set it to null.
            Assert.All(new[] { robots[0], robots[2] }, r =>
                Assert.Equal(new[] { 0f, 0f, 0f }, new[] { r.RobotPosition.X, r.RobotPosition.Y, r.RobotPosition.Z }));
        }

        [Fact]
        public void LobbyPlayer_WithoutItsRobot()
        {
            // Two failure cases: no entry has id 9, which is expected to throw; a null Robots list
            // is expected to return a null position instead.
            PlayerGameData missing = new LobbyRobotFightGameData { RobotId = 9, Robots = new List<RobotData> { Robot(1, 5) } };
            PlayerGameData noList = new LobbyRobotFightGameData { RobotId = 1 };

            Assert.Throws<Exception>(() => missing.GetRobotPosition());
            Assert.Throws<Exception>(() => missing.GetSpawnData());
            Assert.Null(noList.GetRobotPosition());
        }

        [Fact]
        public void SingleRobotPlayer_SpawnsItsRobotAndClearsItsPosition()
        {
            PlayerGameData data = new SingleRobotFightGameData { PlayerUniqueIndex = 4, Robot = Robot(3, 6) };

            Assert.Equal(6, data.GetRobotPosition().X);
            // CurrentBodyHealth is expected to be 0 rather than the robot's 30, unlike the lobby
            // case, which carries 20.
            AssertSpawnData(data.GetSpawnData(), 4, 3, 300, 0, 3.5f, 3.25f);

            data.NullRobotPosition();

            // Unlike the lobby variant, the single-robot variant leaves no position at all.
            Assert.Null(data.GetRobotPosition());
        }
    }
}

/*
 * Drives the library end to end and prints a line after each step. It builds a default player and
 * gives it an owned robot, then runs a timed body upgrade and installs it. It round-trips a robot
 * definition and a spawn point through their byte serialization. Finally it passes the received
 * robot's Id and the spawn position into lobby fight game data to derive spawn data. The steps
 * must run in this order, because later steps use values that earlier ones produce.
 */
using System;
using System.Collections.Generic;
using RW.Data.Entity;

namespace RW.Data.Example
{
    /// <summary>
    /// Uses RW.Data as a game client or server would, and prints what it did.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var player = Player.GetDefaultPlayer();
            var owned = new PlayerRobot { Id = 1, RobotId = 4 };
            player.Robots.Add(owned);
            Console.WriteLine($"{player.NickName}: gold {player.Gold}, silver {player.Silver}, robots {player.Robots.Count}");

            // The upgrade started 60 s ago with 300 s to complete. PlayerRobotTests expects
            // remaining time to be time-to-complete minus elapsed seconds, so this prints about
            // 240 and not complete.
            owned.BodyUpgradeStarted = DateTime.Now.AddSeconds(-60);
            owned.BodyUpgradeTimeToComplete = 300;
            Console.WriteLine($"Upgrading {string.Join(", ", owned.GetUpgradingParts())}: {owned.GetRemainingTime(RobotPartType.Body)} s left, complete: {owned.IsUpgradeComplete(RobotPartType.Body)}");
            // The id 21 matches the BodyUpgrade Id in the robot definition below. Installing ends
            // the body timer, so the next line prints 0 parts still upgrading.
            owned.InstallUpgrade(RobotPartType.Body, 21);
            Console.WriteLine($"Installed body upgrade {owned.GetPartUpgradeId(RobotPartType.Body)}; still upgrading: {owned.GetUpgradingParts().Count}");

            // SecondaryWeapon is never set, so RobotTests shows it comes back null after the round
            // trip.
            var robot = new Robot
            {
                Id = 4, Name = "Scout", Description = "Light and fast", Category = "Light", Enabled = true, PrimaryWeaponId = 8,
                BodyUpgrades = new List<BodyUpgrade> { new BodyUpgrade { Id = 21 } },
                WeaponUpgrades = new List<WeaponUpgrade> { new WeaponUpgrade { Id = 51, WeaponPartType = WeaponPartType.Damage } },
                PrimaryWeapon = new RobotWeaponType
                {
                    Id = 1, RobotId = 4, WeaponTypeId = 8, WeaponSlot = WeaponSlot.Primary,
                    Weapon = new WeaponType { Id = 8, Name = "Cannon" }
                }
            };
            var bytes = robot.Serialize();
            var received = Robot.Deserialize(bytes);
            // Reaching received.PrimaryWeapon.Weapon.Name works only because the nested weapon and
            // its WeaponType survive the round trip.
            Console.WriteLine($"Robot {received.Name} sent in {bytes.Length} bytes: {received.BodyUpgrades.Count} body and {received.WeaponUpgrades.Count} weapon upgrades, primary weapon {received.PrimaryWeapon.Weapon.Name}");

            // PositionY is left at its default of 0, so the printed position is (10, 0, -5).
            var spawnPoint = SpawnPoint.Deserialize(new SpawnPoint { Id = 1, MapId = 2, Team = Team.TeamA, PositionX = 10, PositionZ = -5 }.Serialize());
            var position = spawnPoint.GetPosition();
            Console.WriteLine($"Spawn point {spawnPoint.Id} of {spawnPoint.Team} at ({position.X}, {position.Y}, {position.Z})");

            // This is typed as the base PlayerGameData, so the calls below go through the base
            // type. The lobby variant finds its robot by matching RobotId, here 4, against the
            // list. Without a match, the tests show it throws Exception.
            PlayerGameData gameData = new LobbyRobotFightGameData
            {
                PlayerUniqueIndex = 1,
                RobotId = received.Id,
                Robots = new List<RobotData>
                {
                    new RobotData { RobotId = received.Id, RobotPosition = position, BodyHealth = 500, CurrentBodyHealth = 500, ChassisMotionSpeed = 6, ChassisRotateSpeed = 90 }
                }
            };
            // Spawn data copies the index, robot id and both health values, and takes
            // RobotMotionSpeed from ChassisMotionSpeed. This prints "Player 1 spawns robot 4 with
            // 500/500 health, speed 6".
            var spawn = gameData.GetSpawnData();
            Console.WriteLine($"Player {spawn.PlayerUniqueIndex} spawns robot {spawn.RobotId} with {spawn.CurrentBodyHealth}/{spawn.BodyHealth} health, speed {spawn.RobotMotionSpeed}");
        }
    }
}

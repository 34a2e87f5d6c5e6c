/*
 * Tests PlayerRobot's per-part upgrade timers. Body, chassis and turbo each have a start time and
 * a number of seconds to complete, from which remaining time, completion and the list of upgrading
 * parts are expected to follow. InstallUpgrade is expected to store the id and end that part's
 * timer, while weapon parts are addressed by RobotPartType plus WeaponPartType and have no timer.
 */
using System;
using RW.Data.Entity;
using Xunit;

namespace RW.Data.Tests
{
    public class PlayerRobotTests
    {
        [Fact]
        public void BodyUpgrade_RunsItsTimeThenInstalls()
        {
            var robot = new PlayerRobot
            {
                BodyUpgradeStarted = DateTime.Now.AddSeconds(-100),
                BodyUpgradeTimeToComplete = 300
            };

            Assert.Equal(new[] { RobotPartType.Body }, robot.GetUpgradingParts());
            Assert.False(robot.IsUpgradeComplete(RobotPartType.Body));
            // With 250 passed as the second argument, completion is expected. That fits 100
            // elapsed plus 250 covering the 300 needed.
            Assert.True(robot.IsUpgradeComplete(RobotPartType.Body, 250));
            Assert.Equal(200, robot.GetRemainingTime(RobotPartType.Body));

            robot.InstallUpgrade(RobotPartType.Body, 7);

            Assert.Equal(7, robot.GetPartUpgradeId(RobotPartType.Body));
            Assert.Empty(robot.GetUpgradingParts());
            // After installing, even 1000 extra seconds reports no completion and remaining time
            // is 0, because the timer is gone.
            Assert.False(robot.IsUpgradeComplete(RobotPartType.Body, 1000));
            Assert.Equal(0, robot.GetRemainingTime(RobotPartType.Body));
        }

        [Fact]
        public void ChassisAndTurbo_KeepTheirOwnTimers()
        {
            var started = DateTime.Now.AddSeconds(-100);
            var robot = new PlayerRobot
            {
                ChassisUpgradeStarted = started,
                ChassisUpgradeTimeToComplete = 400,
                TurboUpgradeStarted = started,
                TurboUpgradeTimeToComplete = 90
            };

            // Parts are listed in the order Chassis, then Turbo.
            Assert.Equal(new[] { RobotPartType.Chassis, RobotPartType.Turbo }, robot.GetUpgradingParts());
            Assert.Equal(300, robot.GetRemainingTime(RobotPartType.Chassis));
            // Turbo needs 90 s and 100 s have passed, so remaining time is -10. It is not clamped
            // at zero, and the negative value counts as complete.
            Assert.Equal(-10, robot.GetRemainingTime(RobotPartType.Turbo));
            Assert.False(robot.IsUpgradeComplete(RobotPartType.Chassis));
            Assert.True(robot.IsUpgradeComplete(RobotPartType.Turbo));

            robot.InstallUpgrade(RobotPartType.Turbo, 3);

            Assert.Equal(3, robot.GetPartUpgradeId(RobotPartType.Turbo));
            // Installing the turbo upgrade leaves the chassis id at 0 and the chassis timer still
            // running.
            Assert.Equal(0, robot.GetPartUpgradeId(RobotPartType.Chassis));
            Assert.Equal(new[] { RobotPartType.Chassis }, robot.GetUpgradingParts());
        }

        [Fact]
        public void WeaponParts_NeedTheirPartTypeAndHaveNoTimedUpgrade()
        {
            var robot = new PlayerRobot { PrimaryDamageUpgradeId = 11, SecondarySpeedUpgradeId = 12 };

            Assert.Equal(11, robot.GetPartUpgradeId(RobotPartType.PrimaryWeapon, WeaponPartType.Damage));
            Assert.Equal(12, robot.GetPartUpgradeId(RobotPartType.SecondaryWeapon, WeaponPartType.Speed));
            // A weapon part without a WeaponPartType is expected to throw. Weapon parts also have
            // no timer, so completion checks and installs throw for them too.
            Assert.Throws<Exception>(() => robot.GetPartUpgradeId(RobotPartType.PrimaryWeapon));
            Assert.Throws<Exception>(() => robot.IsUpgradeComplete(RobotPartType.PrimaryWeapon));
            Assert.Throws<Exception>(() => robot.InstallUpgrade(RobotPartType.SecondaryWeapon, 1));
        }
    }
}

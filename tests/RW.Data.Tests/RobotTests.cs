/*
 * Round-trips a fully populated Robot through Serialize and Deserialize. It then compares every
 * scalar field, each upgrade list and the nested primary weapon against the source.
 */
using System.Collections.Generic;
using System.Linq;
using RW.Data.Entity;
using Xunit;

namespace RW.Data.Tests
{
    public class RobotTests
    {
        [Fact]
        public void SerializeThenDeserialize_GivesTheDefinitionBack()
        {
            var robot = new Robot
            {
                Id = 4, Name = "Scout", Description = "Fast", Category = "Light", Enabled = true,
                PrimaryWeaponId = 8, SecondaryWeaponId = 9, IsRightHander = true,
                BodyUpgrades = new List<BodyUpgrade> { new BodyUpgrade { Id = 21 }, null, new BodyUpgrade { Id = 22 } },
                ChassisUpgrades = new List<ChassisUpgrade> { new ChassisUpgrade { Id = 31 } },
                TurboUpgrades = new List<TurboUpgrade> { new TurboUpgrade { Id = 41 } },
                WeaponUpgrades = new List<WeaponUpgrade>
                {
                    new WeaponUpgrade { Id = 51, WeaponPartType = WeaponPartType.Reload },
                    new WeaponUpgrade { Id = 52, WeaponPartType = WeaponPartType.Speed }
                },
                PrimaryWeapon = new RobotWeaponType
                {
                    Id = 61, RobotId = 4, WeaponTypeId = 8, WeaponSlot = WeaponSlot.Primary,
                    Weapon = new WeaponType { Id = 8, Name = "Cannon" }
                }
            };

            var back = Robot.Deserialize(robot.Serialize());

            // Boxed values are compared with Equals, so each literal must have the exact type of
            // its property.
            Assert.Equal(new object[] { 4, "Scout", "Fast", "Light", true, 8, 9, true },
                new object[] { back.Id, back.Name, back.Description, back.Category, back.Enabled,
                    back.PrimaryWeaponId, back.SecondaryWeaponId, back.IsRightHander });
            Assert.Equal(new[] { 21, 22 }, back.BodyUpgrades.Select(u => u.Id));
            Assert.Equal(new[] { 31 }, back.ChassisUpgrades.Select(u => u.Id));
            Assert.Equal(new[] { 41 }, back.TurboUpgrades.Select(u => u.Id));
            // Value tuples compare each upgrade's Id and part type together and also check that
            // list order is kept.
            Assert.Equal(new[] { (51, WeaponPartType.Reload), (52, WeaponPartType.Speed) },
                back.WeaponUpgrades.Select(u => (u.Id, u.WeaponPartType)));
            var weapon = back.PrimaryWeapon;
            Assert.Equal(new object[] { 61, 4, 8, WeaponSlot.Primary, 8, "Cannon" },
                new object[] { weapon.Id, weapon.RobotId, weapon.WeaponTypeId, weapon.WeaponSlot, weapon.Weapon.Id, weapon.Weapon.Name });
            // The weapon's Robot back-reference does not come back. SecondaryWeapon stays null
            // even though SecondaryWeaponId is 9, because the id and the object are separate
            // fields.
            Assert.Null(weapon.Robot);
            Assert.Null(back.SecondaryWeapon);
        }
    }
}

/*
 * Serializable robot part slots with explicit values 0 to 4, both weapons first.
 */
namespace RW.Data.Entity
{
    using System;

    [Serializable]
    public enum RobotPartType
    {
        PrimaryWeapon = 0,
        SecondaryWeapon = 1,
        Body = 2,
        Chassis = 3,
        Turbo = 4
    }
}

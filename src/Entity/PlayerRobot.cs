/*
 * Represents one robot owned by a player, with the upgrade id installed on each part and the timer
 * state of pending body, chassis and turbo upgrades. A pending upgrade is a Started time plus a
 * TimeToComplete in seconds. GetUpgradingParts, IsUpgradeComplete and GetRemainingTime read that
 * pair against local DateTime.Now. InstallUpgrade writes the new id and clears the pair, which
 * ends the pending state. Weapon parts carry only ids, one per stat, reached through
 * GetPartUpgradeId with a second enum.
 */
using System;
using System.Collections.Generic;

namespace RW.Data.Entity
{
    [Serializable]
    public class PlayerRobot
    {
        public int Id { set; get; }
        public int PlayerId { get; set; }
        public int RobotId { get; set; }

        public int BodyUpgradeId { set; get; }
        /// <summary>
        /// Null when no upgrade timer is running; InstallUpgrade sets it back to null.
        /// </summary>
        public DateTime? BodyUpgradeStarted { set; get; }
        /// <summary>
        /// Seconds; any non-zero value makes GetUpgradingParts list Body.
        /// </summary>
        public int BodyUpgradeTimeToComplete { set; get; }
        /// <summary>
        /// Only InstallUpgrade touches this, resetting it to 0. The other methods work out
        /// remaining time from Started and TimeToComplete instead.
        /// </summary>
        public int BodyUpgradeTimeRemaining { set; get; }

        
        /// <summary>
        /// Same Started/TimeToComplete scheme as the body fields, read by the Chassis cases of the
        /// timer methods.
        /// </summary>
        public int ChassisUpgradeId { set; get; }
        public DateTime? ChassisUpgradeStarted { set; get; }
        public int ChassisUpgradeTimeToComplete { set; get; }
        public int ChassisUpgradeTimeRemaining { set; get; }

        
        public int TurboUpgradeId { set; get; }
        public DateTime? TurboUpgradeStarted { set; get; }
        public int TurboUpgradeTimeToComplete { set; get; }
        public int TurboUpgradeTimeRemaining { set; get; }

        
        /// <summary>
        /// Installed ids for the primary weapon's nine stats, returned by GetPartUpgradeId; weapon
        /// parts have no timer fields.
        /// </summary>
        public int PrimaryAccuracyUpgradeId { set; get; }
        public int PrimaryAmmoUpgradeId { set; get; }
        public int PrimaryDamageUpgradeId { set; get; }
        public int PrimaryDelayUpgradeId { set; get; }
        public int PrimaryRadiusUpgradeId { set; get; }
        public int PrimaryRangeUpgradeId { set; get; }
        public int PrimaryRateUpgradeId { set; get; }
        public int PrimaryReloadUpgradeId { set; get; }
        public int PrimarySpeedUpgradeId { set; get; }
        
        public int SecondaryAccuracyUpgradeId { set; get; }
        public int SecondaryAmmoUpgradeId { set; get; }
        public int SecondaryDamageUpgradeId { set; get; }
        public int SecondaryDelayUpgradeId { set; get; }
        public int SecondaryRadiusUpgradeId { set; get; }
        public int SecondaryRangeUpgradeId { set; get; }
        public int SecondaryRateUpgradeId { set; get; }
        public int SecondaryReloadUpgradeId { set; get; }
        public int SecondarySpeedUpgradeId { set; get; }

    
        /// <summary>
        /// The constructor sets this and FightsRemaining explicitly to false and 0.
        /// </summary>
        public bool IsRented { set; get; }
        public byte FightsRemaining { set; get; }

        /// <summary>
        /// Not set by the constructor, so it is null until assigned.
        /// </summary>
        public Robot Robot { set; get; }

        public PlayerRobot()
        {
            IsRented = false;
            FightsRemaining = 0;
        }

        /// <summary>
        /// Body, chassis and turbo ignore weaponType. Weapon parts need it to pick one of nine stat
        /// ids: for example, (PrimaryWeapon, Damage) gives PrimaryDamageUpgradeId. Any other part
        /// type throws.
        /// </summary>
        public int GetPartUpgradeId(RobotPartType type, WeaponPartType? weaponType = null)
        {
            switch (type)
            {
                case RobotPartType.Body:
                    return BodyUpgradeId;
                case RobotPartType.Chassis:
                    return ChassisUpgradeId;
                case RobotPartType.Turbo:
                    return TurboUpgradeId;
                case RobotPartType.PrimaryWeapon:
                    if (!weaponType.HasValue)
                        throw new Exception("To get weapon upgrade WeaponType should be definred");
                    // Matches the nullable value against the enum constants; a value that none of
                    // them covers falls through to the throw below.
                    switch (weaponType)
                    {
                        case WeaponPartType.Accuracy:
                            return PrimaryAccuracyUpgradeId;
                        case WeaponPartType.Ammo:
                            return PrimaryAmmoUpgradeId;
                        case WeaponPartType.Damage:
                            return PrimaryDamageUpgradeId;
                        case WeaponPartType.Delay:
                            return PrimaryDelayUpgradeId;
                        case WeaponPartType.Radius:
                            return PrimaryRadiusUpgradeId;
                        case WeaponPartType.Range:
                            return PrimaryRangeUpgradeId;
                        case WeaponPartType.Rate:
                            return PrimaryRateUpgradeId;
                        case WeaponPartType.Reload:
                            return PrimaryReloadUpgradeId;
                        case WeaponPartType.Speed:
                            return PrimarySpeedUpgradeId;
                    }
                    // Reached only for a weaponType outside the nine listed values.
                    throw new Exception(String.Format("Unknown First weapon upgrade type {0}", weaponType));
                case RobotPartType.SecondaryWeapon:
                    if (!weaponType.HasValue)
                        throw new Exception("To get weapon upgrade WeaponType should be definred");
                    switch (weaponType)
                    {
                        case WeaponPartType.Accuracy:
                            return SecondaryAccuracyUpgradeId;
                        case WeaponPartType.Ammo:
                            return SecondaryAmmoUpgradeId;
                        case WeaponPartType.Damage:
                            return SecondaryDamageUpgradeId;
                        case WeaponPartType.Delay:
                            return SecondaryDelayUpgradeId;
                        case WeaponPartType.Radius:
                            return SecondaryRadiusUpgradeId;
                        case WeaponPartType.Range:
                            return SecondaryRangeUpgradeId;
                        case WeaponPartType.Rate:
                            return SecondaryRateUpgradeId;
                        case WeaponPartType.Reload:
                            return SecondaryReloadUpgradeId;
                        case WeaponPartType.Speed:
                            return SecondarySpeedUpgradeId;
                    }
                    throw new Exception(String.Format("Unknown Second weapon upgrade type {0}", weaponType));
                default:
                    throw new Exception(String.Format("Unknown part type {0}", type));

            }
        }


        /// <summary>
        /// Only TimeToComplete is checked, so a part whose time has run out stays listed until
        /// InstallUpgrade zeroes it. The order is Body, Chassis, Turbo.
        /// </summary>
        public List<RobotPartType> GetUpgradingParts()
        {
            List<RobotPartType> list = new List<RobotPartType>();
            if (BodyUpgradeTimeToComplete != 0)
                list.Add(RobotPartType.Body);
            if (ChassisUpgradeTimeToComplete != 0)
                list.Add(RobotPartType.Chassis);
            if (TurboUpgradeTimeToComplete != 0)
                list.Add(RobotPartType.Turbo);
            return list;
        }

        /// <summary>
        /// Returns true once the time since Started exceeds TimeToComplete minus serverTimeDelta
        /// seconds. Example: with TimeToComplete 600, serverTimeDelta 30 and a start 580 seconds
        /// ago, the span is 570 seconds and 580 &gt; 570, so the result is true. The comparison is
        /// strict, so exactly 570 seconds gives false. With no pending upgrade (zero duration or
        /// null Started) it returns false; weapon parts throw.
        /// </summary>
        public bool IsUpgradeComplete(RobotPartType type, int serverTimeDelta = 0)
        {
            switch (type)
            {
                case RobotPartType.Body:
                    if (BodyUpgradeTimeToComplete != 0 && BodyUpgradeStarted.HasValue)
                    {
                        // A positive serverTimeDelta shortens the wait, and a negative one
                        // lengthens it.
                        var span = TimeSpan.FromSeconds(BodyUpgradeTimeToComplete - serverTimeDelta);
                        // Started is compared with local DateTime.Now, so a Started value kept in
                        // another time zone shifts the result by that offset.
                        if (DateTime.Now - BodyUpgradeStarted.Value > span)
                            return true;
                        return false;
                    }

                    // The break leads to the final return false, which covers a part with no
                    // pending upgrade.
                    break;
                case RobotPartType.Chassis:
                    if (ChassisUpgradeTimeToComplete != 0 && ChassisUpgradeStarted.HasValue)
                    {
                        var span = TimeSpan.FromSeconds(ChassisUpgradeTimeToComplete - serverTimeDelta);
                        if (DateTime.Now - ChassisUpgradeStarted.Value > span)
                            return true;
                        return false;
                    }

                    break;
                case RobotPartType.Turbo:
                    if (TurboUpgradeTimeToComplete != 0 && TurboUpgradeStarted.HasValue)
                    {
                        var span = TimeSpan.FromSeconds(TurboUpgradeTimeToComplete - serverTimeDelta);
                        if (DateTime.Now - TurboUpgradeStarted.Value > span)
                            return true;
                        return false;
                    }
                    break;
                default:
                    throw new Exception(String.Format("Part {0} doesn't support upgrades", type));
            }
            return false;
        }

        /// <summary>
        /// Zeroing the timer fields drops the part from GetUpgradingParts, makes IsUpgradeComplete
        /// return false and makes GetRemainingTime return 0. Only body, chassis and turbo are
        /// accepted; weapon ids are not changed here.
        /// </summary>
        public void InstallUpgrade(RobotPartType type, int upgradeId)
        {
            switch (type)
            {
                case RobotPartType.Body:
                    BodyUpgradeId = upgradeId;
                    BodyUpgradeStarted = null;
                    BodyUpgradeTimeToComplete = 0;
                    BodyUpgradeTimeRemaining = 0;
                    break;
                case RobotPartType.Chassis:
                    ChassisUpgradeId = upgradeId;
                    ChassisUpgradeStarted = null;
                    ChassisUpgradeTimeToComplete = 0;
                    ChassisUpgradeTimeRemaining = 0;
                    break;
                case RobotPartType.Turbo:
                    TurboUpgradeId = upgradeId;
                    TurboUpgradeStarted = null;
                    TurboUpgradeTimeToComplete = 0;
                    TurboUpgradeTimeRemaining = 0;
                    break;
                default:
                    throw new Exception(String.Format("Part {0} doesn't support upgrades", type));
            }
        }

        /// <summary>
        /// Computes Started + TimeToComplete - now in seconds, rounded to an integer with
        /// Math.Round's default to-even rule for halves. The result turns negative once the time
        /// has passed: a start 700 seconds ago with 600 to complete gives -100. Returns 0 when
        /// Started is null.
        /// </summary>
        public int GetRemainingTime(RobotPartType type)
        {
            switch (type)
            {
                case RobotPartType.Body:
                    // Checks only Started, so a zero TimeToComplete with a set Started gives the
                    // negative time elapsed since Started.
                    if (BodyUpgradeStarted.HasValue)
                    {
                        return (int)Math.Round((BodyUpgradeStarted.Value.AddSeconds(BodyUpgradeTimeToComplete))
                                               .Subtract(DateTime.Now).TotalSeconds, 0);
                    }
                    break;
                case RobotPartType.Turbo:
                    if (TurboUpgradeStarted.HasValue)
                    {
                        return (int)Math.Round((TurboUpgradeStarted.Value.AddSeconds(TurboUpgradeTimeToComplete))
                                               .Subtract(DateTime.Now).TotalSeconds, 0);
                    }
                    break;
                case RobotPartType.Chassis:
                    if (ChassisUpgradeStarted.HasValue)
                    {
                        // Math.Round without a digits argument rounds the same way as the other
                        // cases' Math.Round(x, 0).
                        return (int)Math.Round((ChassisUpgradeStarted.Value.AddSeconds(ChassisUpgradeTimeToComplete))
                                               .Subtract(DateTime.Now).TotalSeconds);
                    }
                    break;
                // Weapon parts have no timers and throw.
                default:
                    throw new Exception(String.Format("For type {0} upgrade is unavailable", type));
            }
            return 0;
        }


    }
}

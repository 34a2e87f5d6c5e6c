/*
 * Short sub-codes for progress operations covering player, storage, upgrades, purchases, rewards
 * and balance. Most gaps here, such as 11, 13 to 20 and 23 to 29, are taken by
 * RwGameOperationSubCode. A new code must be checked against both sets.
 */
namespace RW.Data
{
    public struct RwProgressOperationSubCode
    {
        public const short GetRobotsCollection = 1;
        public const short GetOrCreatePlayer = 2;
        public const short GetStorage = 3;
        public const short GetCurrentStorageVersion = 4;
        public const short StartUpgrade = 5;
        public const short Buy = 6;
        public const short ClaimUpgadeComplete = 7;
        public const short EndSession = 8;
        public const short PlaceRobotToSlot = 9;
        public const short GetGameParameters = 10;
        public const short GetGameData = 12;
        public const short InstantFinishUpgrade = 22;
        public const short GiveFightRewards = 30;
        /// <summary>
        /// 31 is skipped because LevelGainedEvent uses it.
        /// </summary>
        public const short GetAvailableAdWatches = 32;
        public const short AdWatched = 33;
        public const short UpdateBalance = 34;
        public const short GiftRobotToPlayer = 35;
        public const short IncrementAndGetVersion = 36;
        public const short DecrementFightsForRentedRobot = 37;
    }
}

/*
 * Short sub-codes for gameplay operations and events, starting at 11. They share one numeric range
 * with RwProgressOperationSubCode, and the two sets never overlap. The gaps here at 12, 22 and 30
 * are taken there, so a new code must avoid both sets.
 */
namespace RW.Data
{
    public struct RwGameOperationSubCode
    {
        public const short GetGameDataEvent = 11;
        public const short CountdownEvent = 13;
        public const short PlayerIsReadyEvent = 14;
        public const short DamageEvent = 15;
        public const short DestroyEvent = 16;
        public const short GetRoomPlayers = 17;
        public const short RobotDataEvent = 18;
        public const short StartFireEvent = 19;
        public const short StopFireEvent = 20;
        public const short GetSpawnRequest = 23;
        public const short SpawnedEvent = 24;
        public const short RoundTimerEvent = 25;
        public const short PlayerIsReadyToSpawnEvent = 26;
        public const short AnimationStateEvent = 27;
        public const short RewardEarnedEvent = 28;
        public const short FreezeCountdownEvent = 29;
        /// <summary>
        /// 30 belongs to GiveFightRewards, so this takes 31.
        /// </summary>
        public const short LevelGainedEvent = 31;
    }
}

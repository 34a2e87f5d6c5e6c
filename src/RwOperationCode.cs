/*
 * Byte codes where 50 and 51 select the progress or game operation family, while 100 to 103 form a
 * separate block.
 */
namespace RW.Data
{
    public struct RwOperationCode
    {
        public const byte ProgressOperationCode = 50;
        public const byte GameOperationCode = 51;

        public const byte RobotMovedEvent = 100;
        public const byte StorageVersionWasChanged = 101;
        public const byte UpgradeSuccessfullyCompleted = 102;
        public const byte GameplayEvent = 103;

    }
}

/*
 * Upgrade failure codes implicitly numbered 0 to 4; the default value is MaxLevelReached.
 */
namespace RW.Data.Exceptions
{
    public enum UpgradeExceptionCode
    {
        MaxLevelReached,
        GeneralException,
        PlayerWasNotSet,
        PlayerRobotCollectionIsEmpty,
        PlayerRobotWasNotFound
    }
}

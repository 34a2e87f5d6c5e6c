/*
 * Byte-backed reward kinds 1 to 4; Gold is 3 here but 1 in Currency.
 */
namespace RW.Data.Entity
{
    using System;

    [Serializable]
    public enum RewardType : byte
    {
        Silver = 1,
        Experience = 2,
        Gold = 3,
        Points = 4
    }
}

/*
 * Byte-backed serializable medal kinds numbered 1 to 6, kill-streak grades before match medals.
 */
namespace RW.Data.Entity
{
    using System;

    [Serializable]
    public enum MedalType : byte
    {
        Kill = 1,
        Doublekill = 2,
        Triplekill = 3,
        Multikill = 4,
        MatchFinished = 5,
        MatchWon = 6
    }
}

/*
 * Byte-backed serializable match outcomes, Win as 1 and Lose as 2.
 */
namespace RW.Data.Entity
{
    using System;

    [Serializable]
    public enum MatchResult : byte
    {
        Win = 1,
        Lose = 2
    }
}

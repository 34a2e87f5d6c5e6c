/*
 * Byte-backed serializable teams, TeamA as 1 and TeamB as 2; 0 is unnamed.
 */
namespace RW.Data.Entity
{
    using System;

    [Serializable]
    public enum Team : byte
    {
        TeamA = 1,
        TeamB = 2
    }
}

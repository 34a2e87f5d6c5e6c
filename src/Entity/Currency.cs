/*
 * Serializable currency kinds numbered from 1, so 0 matches no member.
 */
namespace RW.Data.Entity
{
    using System;

    [Serializable]
    public enum Currency
    {
        Gold = 1,
        Silver = 2,
        Points = 3,
        Real = 4
    }
}

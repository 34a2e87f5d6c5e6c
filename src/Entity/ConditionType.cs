/*
 * Serializable condition kinds; Level has no explicit value, so it is 0.
 */
namespace RW.Data.Entity
{
    using System;

    [Serializable]
    public enum ConditionType
    {
        Level
    }
}

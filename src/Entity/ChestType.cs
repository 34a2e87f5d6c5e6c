/*
 * Serializable chest kinds; with no explicit values they are 0, 1 and 2.
 */
namespace RW.Data.Entity
{
    using System;

    [Serializable]
    public enum ChestType
    {
        Common,
        Gold,
        Commercial
    }
}

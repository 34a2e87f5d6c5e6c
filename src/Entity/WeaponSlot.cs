using System;

namespace RW.Data.Entity
{
    /// <summary>
    /// Enum WeaponSlot
    /// </summary>
    public enum WeaponSlot : byte
    {
        /// <summary>
        /// Starts at 1, so a default zero is no slot.
        /// </summary>
        Primary = 1,

        Secondary = 2
    }
}

/*
 * Byte-backed version parts; Major is 1, so Minor and Build follow as 2 and 3.
 */
namespace RW.Data.Entity
{
    using System;


    [Serializable]
    public enum VersionComponent:byte
    {
        Major = 1,
        Minor,
        Build
    }
}

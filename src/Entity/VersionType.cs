/*
 * Byte-backed serializable version kinds: DataBase 1, Client 2, Server 3.
 */
namespace RW.Data.Entity
{
    using System;

    [Serializable]
    public enum VersionType : byte
    {
        DataBase = 1,
        Client = 2,
        Server = 3
    }
}

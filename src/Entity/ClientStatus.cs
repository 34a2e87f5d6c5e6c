/*
 * Byte-backed serializable client states, implicitly numbered 0 to 5 in declaration order, from
 * lobby wait to Dead.
 */
namespace RW.Data.Entity
{
    using System;

    [Serializable]
    public enum ClientStatus : byte
    {
        WaitingInLobby,
        LoadingContent,
        ReadyToSpawn,
        ReadyToStart,
        Playing,
        Dead
    }
}

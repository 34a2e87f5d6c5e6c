/*
 * Byte-backed serializable game modes numbered 1 to 4; 0 has no name.
 */
namespace RW.Data.Entity
{
    using System;

    [Serializable]
    public enum GameMode : byte
    {
        BotFight = 1,
        TeamPlay = 2,
        FreeForAll = 3,
        TeamPlayWithLobby = 4
    }

}

/*
 * Byte-backed game states implicitly numbered 0 to 5; FreezeCountdown's explicit 6 continues that
 * run without a gap.
 */
namespace RW.Data.Entity
{
    using System;

    [Serializable]
    public enum GameStatus : byte
    {
        NotDefined,
        InLobby,
        Countdown,
        WaitingForContentLoaded,
        WaitingForPlayersAreReady,
        Started,
        FreezeCountdown = 6
    }
}

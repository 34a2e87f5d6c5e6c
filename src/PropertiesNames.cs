/*
 * Groups abbreviated string keys as constants, with player keys in the nested Player struct and
 * the other keys at the top level. Being const, the strings are copied into calling assemblies at
 * compile time, so changing a value means rebuilding those assemblies.
 */
namespace RW.Data
{
    public struct PropertiesNames
    {
        public struct Player
        {
            public const string Id = "id";
            public const string Level = "lvl";
            public const string NickName = "nn";
            public const string IsReady = "ir";
            public const string TeamId = "ti";
            public const string CurrentRoboitId = "ro";
        }

        public const string MapName = "mn";
        public const string ContdownTimerValue = "cd";
        public const string MaxPlayers = "mxp";
        public const string MinPlayersToStart = "mnp";
        public const string GameStatus = "gs";
        public const string GameTimer = "gt";
        public const string GameMode = "gm";
    }
}

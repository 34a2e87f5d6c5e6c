/*
 * Describes one player's account: identity, registration and last-online times, block flag, level
 * and experience, four balances, battle counters, owned robots, three slot ids, client settings
 * and news items. GetDefaultPlayer builds the starting account, filling most fields with fixed
 * values and taking the nickname from GenerateNickName.
 */
using System;
using System.Collections.Generic;

namespace RW.Data.Entity
{
    [Serializable]
    public class Player
    {

        public int Id { get ; set; }

        public string PlayerGoogleId { get; set; }

        public string NickName { get; set; }
        public string Email { get; set; }

        public DateTime RegistrationDate { get; set; }
        public DateTime LastOnline { get; set; }

        public bool Blocked { get; set; }

        public byte Level { get; set; }
        public int Experience { get; set; }

        public int Gold { get; set; }
        public int Silver { get; set; }
        public int Points { get; set; }
        public int Fiat { get; set; }


        public int Battles { get; set; }
        public int Wins { get; set; }
        public int Deaths { get; set; }
        public int Kills { get; set; }
        /// <summary>
        /// Null on a player made with new Player(); GetDefaultPlayer gives an empty list instead.
        /// </summary>
        public List<PlayerRobot> Robots { get; set; }

        /// <summary>
        /// GetDefaultPlayer sets each of the three slots to -1, not 0.
        /// </summary>
        public int Slot1 { get; set; }
        public int Slot2 { get; set; }
        public int Slot3 { get; set; }

        


        //settings
        public bool IsRightHandler { get; set; }
        public int VolumeLevel { get; set; }
        public int LocaleId { get; set; }
        /// <summary>
        /// GetDefaultPlayer does not set this, so a default player has CurrentRobotId 0.
        /// </summary>
        public int CurrentRobotId { get ;set; }
        public bool ShowAd { get; set; }

        /// <summary>
        /// Starting values are Level 1, 10000 Gold, 100000 Silver, 2000 Points, locale
        /// Locales.Russian and volume 10, with both dates taken from local DateTime.Now.
        /// </summary>
        public static Player GetDefaultPlayer()
        {
            return new Player
                       {
                           Battles = 0,
                           Blocked = false,
                           Deaths = 0,
                           Email = "",
                           Experience = 0,
                           Fiat = 0,
                           Gold = 10000,
                           Kills = 0,
                           LastOnline = DateTime.Now,
                           Level = 1,
                           NickName = GenerateNickName(),
                           PlayerGoogleId = "",
                           Points = 2000,
                           RegistrationDate = DateTime.Now,
                           Silver = 100000,
                           Slot1 = -1,
                           Slot2 = -1,
                           Slot3 = -1,
                           Wins = 0,
                           IsRightHandler = true,
                           LocaleId = (int)Locales.Russian,
                           VolumeLevel = 10,
                           ShowAd = true,
                           Robots = new List<PlayerRobot>()
                       };
        }

        /// <summary>
        /// Always returns the same text, so every default player gets the nickname Player.
        /// </summary>
        private static string GenerateNickName()
        {
            return "Player";
        }

        /// <summary>
        /// Left null by GetDefaultPlayer.
        /// </summary>
        public List<WhatsNewItem> News { get; set; }
    }
}

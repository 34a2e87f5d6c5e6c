/*
 * Holds one player's handedness, volume and locale, keyed by PlayerId.
 */
using System;

namespace RW.Data.Entity
{
    [Serializable]
    public class PlayerSettings
    {
        public int PlayerId { get; set; }
        public bool IsRightHandler { get; set; }
        public int VolumeLevel { get; set; }
        public int LocaleId { get; set; }


    }
}

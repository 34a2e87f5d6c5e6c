using System;

namespace RW.Data.Entity
{
    /// <summary>
    /// One entry of Player.News.
    /// </summary>
    [Serializable]
    public class WhatsNewItem
    {
        public WhatsNewType WhatsNewType { get; set; }
    }
}

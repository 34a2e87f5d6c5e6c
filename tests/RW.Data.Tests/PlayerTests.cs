/*
 * Checks what GetDefaultPlayer gives a new player: level 1, fixed gold, silver and points, all
 * three slots at -1, an empty robot list and a null News list.
 */
using RW.Data.Entity;
using Xunit;

namespace RW.Data.Tests
{
    public class PlayerTests
    {
        [Fact]
        public void GetDefaultPlayer_GivesAFreshProfile()
        {
            var player = Player.GetDefaultPlayer();

            Assert.Equal(0, player.Id);
            Assert.Equal(1, player.Level);
            Assert.Equal(10000, player.Gold);
            Assert.Equal(100000, player.Silver);
            Assert.Equal(2000, player.Points);
            Assert.Equal(new[] { -1, -1, -1 }, new[] { player.Slot1, player.Slot2, player.Slot3 });
            Assert.Empty(player.Robots);
            Assert.Null(player.News);
        }
    }
}

/*
 * Round-trips a SpawnPoint and checks the byte count, every field, and the position rebuilt by
 * GetPosition. It also checks that truncated input fails with a wrapped exception.
 */
using System;
using System.IO;
using RW.Data.Entity;
using Xunit;

namespace RW.Data.Tests
{
    public class SpawnPointTests
    {
        [Fact]
        public void SerializeThenDeserialize_GivesEveryFieldBack()
        {
            var point = new SpawnPoint
            {
                Id = 5, MapId = 2, Team = Team.TeamB,
                PositionX = 1.5f, PositionY = -2f, PositionZ = 3.25f,
                RotationX = 10f, RotationY = 20f, RotationZ = 30f
            };

            var bytes = point.Serialize();
            var back = SpawnPoint.Deserialize(bytes);

            // This pins the serialized size at 33 bytes, so adding or widening any field breaks
            // this assertion.
            Assert.Equal(33, bytes.Length);
            Assert.Equal(new object[] { 5, 2, Team.TeamB, 10f, 20f, 30f },
                new object[] { back.Id, back.MapId, back.Team, back.RotationX, back.RotationY, back.RotationZ });
            var position = back.GetPosition();
            Assert.Equal(new[] { 1.5f, -2f, 3.25f }, new[] { position.X, position.Y, position.Z });
        }

        [Fact]
        public void Deserialize_ShortInput_ThrowsWrapped()
        {
            var bytes = new SpawnPoint().Serialize();

            // Cutting the 33 bytes to 20 ends the stream before all fields are read. Assert.Throws
            // requires exactly Exception, with the reader's EndOfStreamException kept as its
            // InnerException.
            var ex = Assert.Throws<Exception>(() => SpawnPoint.Deserialize(bytes.AsSpan(0, 20).ToArray()));

            Assert.Equal("Spawn Point deserialization error", ex.Message);
            Assert.IsType<EndOfStreamException>(ex.InnerException);
        }
    }
}

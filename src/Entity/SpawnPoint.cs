/*
 * Map spawn location for one team, with a fixed binary layout: Id and MapId as Int32, Team as one
 * byte, then six floats, 33 bytes in all. GetPosition builds a Position from the three
 * coordinates.
 */
using System;
using System.Linq;

namespace RW.Data.Entity
{
    [Serializable]
    public class SpawnPoint
    {
        public Int32 Id { get; set; }
        public Int32 MapId { get; set; }
        public Team Team { get; set; }
        public float PositionX { get; set; }
        public float PositionY { get; set; }
        public float PositionZ { get; set; }
        public float RotationX { get; set; }
        public float RotationY { get; set; }
        public float RotationZ { get; set; }

       
        /// <summary>
        /// Rotation is not included, and each call returns a new Position.
        /// </summary>
        public Position GetPosition()
        {
            return new Position(PositionX, PositionY, PositionZ);
        }
        public byte[] Serialize()
        {
            using (var ms = new System.IO.MemoryStream())
            {
                var bw = new System.IO.BinaryWriter(ms);
                bw.Write(Id);
                bw.Write(MapId);
                // The cast keeps only the low 8 bits of Team, and Deserialize casts that byte
                // back.
                bw.Write((byte)Team);
                bw.Write(PositionX);
                bw.Write(PositionY);
                bw.Write(PositionZ);
                bw.Write(RotationX);
                bw.Write(RotationY);
                bw.Write(RotationZ);
                // Flush before ToArray so that no buffered bytes are missed.
                bw.Flush();

                return ms.ToArray();

            }
        }

        /// <summary>
        /// Any failure, such as a null param or one shorter than 33 bytes, is rethrown as one
        /// exception with the original as InnerException.
        /// </summary>
        public static SpawnPoint Deserialize(byte[] param)
        {
            try
            {
                SpawnPoint sp = new SpawnPoint();
                using (var br = new System.IO.BinaryReader(new System.IO.MemoryStream(param)))
                {
                    sp.Id = br.ReadInt32();
                    sp.MapId = br.ReadInt32();
                    sp.Team = (Team)br.ReadByte();
                    sp.PositionX = br.ReadSingle();
                    sp.PositionY = br.ReadSingle();
                    sp.PositionZ = br.ReadSingle();
                    sp.RotationX = br.ReadSingle();
                    sp.RotationY = br.ReadSingle();
                    sp.RotationZ = br.ReadSingle();

                    return sp;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Spawn Point deserialization error", ex);
            }
        }

    }
}

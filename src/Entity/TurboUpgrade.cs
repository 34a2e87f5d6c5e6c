using System;

namespace RW.Data.Entity
{
    /// <summary>
    /// One upgrade in Robot.TurboUpgrades. Its Id is the one PlayerRobot.TurboUpgradeId holds.
    /// </summary>
    [Serializable]
    public class TurboUpgrade
    {
        public int Id { get; set; }

        /// <summary>
        /// Layout: Id as int32 (4 bytes).
        /// </summary>
        public byte[] Serialize()
        {
            using (var ms = new System.IO.MemoryStream())
            {
                var bw = new System.IO.BinaryWriter(ms);
                bw.Write(Id);
                bw.Flush();

                return ms.ToArray();
            }
        }

        public static TurboUpgrade Deserialize(byte[] param)
        {
            using (var br = new System.IO.BinaryReader(new System.IO.MemoryStream(param)))
            {
                return new TurboUpgrade { Id = br.ReadInt32() };
            }
        }
    }
}

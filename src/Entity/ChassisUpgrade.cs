using System;

namespace RW.Data.Entity
{
    /// <summary>
    /// One upgrade in Robot.ChassisUpgrades. Its Id is the one PlayerRobot.ChassisUpgradeId holds.
    /// </summary>
    [Serializable]
    public class ChassisUpgrade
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

        public static ChassisUpgrade Deserialize(byte[] param)
        {
            using (var br = new System.IO.BinaryReader(new System.IO.MemoryStream(param)))
            {
                return new ChassisUpgrade { Id = br.ReadInt32() };
            }
        }
    }
}

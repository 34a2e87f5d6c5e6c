using System;

namespace RW.Data.Entity
{
    /// <summary>
    /// One upgrade in Robot.WeaponUpgrades. Its Id is the one PlayerRobot holds for its
    /// WeaponPartType, as Primary/Secondary…UpgradeId.
    /// </summary>
    [Serializable]
    public class WeaponUpgrade
    {
        public int Id { get; set; }
        public WeaponPartType WeaponPartType { get; set; }

        /// <summary>
        /// Layout: Id, then WeaponPartType, each as int32 (8 bytes).
        /// </summary>
        public byte[] Serialize()
        {
            using (var ms = new System.IO.MemoryStream())
            {
                var bw = new System.IO.BinaryWriter(ms);
                bw.Write(Id);
                bw.Write((Int32)WeaponPartType);
                bw.Flush();

                return ms.ToArray();
            }
        }

        public static WeaponUpgrade Deserialize(byte[] param)
        {
            using (var br = new System.IO.BinaryReader(new System.IO.MemoryStream(param)))
            {
                return new WeaponUpgrade
                {
                    Id = br.ReadInt32(),
                    WeaponPartType = (WeaponPartType)br.ReadInt32()
                };
            }
        }
    }
}

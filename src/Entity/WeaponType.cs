using System;

namespace RW.Data.Entity
{
    /// <summary>
    /// A weapon that RobotWeaponType.Weapon attaches; its Id is RobotWeaponType.WeaponTypeId.
    /// </summary>
    [Serializable]
    public class WeaponType
    {
        public int Id { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Layout: Id as int32, then Name as a length-prefixed string. BinaryWriter.Write(string)
        /// rejects null, so Name must be set.
        /// </summary>
        public byte[] Serialize()
        {
            using (var ms = new System.IO.MemoryStream())
            {
                var bw = new System.IO.BinaryWriter(ms);
                bw.Write(Id);
                bw.Write(Name);
                bw.Flush();

                return ms.ToArray();
            }
        }

        public static WeaponType Deserialize(byte[] param)
        {
            using (var br = new System.IO.BinaryReader(new System.IO.MemoryStream(param)))
            {
                return new WeaponType
                {
                    Id = br.ReadInt32(),
                    Name = br.ReadString()
                };
            }
        }
    }
}

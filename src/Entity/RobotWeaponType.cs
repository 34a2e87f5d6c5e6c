/*
 * Ties a robot to a weapon type in a given slot, with a binary format. Serialize writes Id,
 * RobotId, WeaponTypeId and the slot as Int32, then Weapon and Robot each as an Int32 length plus
 * bytes, using 0 for null. Deserialize reads in that same order.
 */
using System;
using System.Linq;

namespace RW.Data.Entity
{
    [Serializable]
    public class RobotWeaponType
    {
        public int Id { get; set; }
        public int RobotId { get; set; }
        public int WeaponTypeId { get; set; }
        public WeaponSlot WeaponSlot { get; set; }

        public Robot Robot { get; set; }
        public WeaponType Weapon { get; set; }

        public byte[] Serialize()
        {
            using (var ms = new System.IO.MemoryStream())
            {
                var bw = new System.IO.BinaryWriter(ms);
                bw.Write(Id);
                bw.Write(RobotId);
                bw.Write(WeaponTypeId);
                // Written as Int32 and cast back on read, so any integer comes back even if
                // WeaponSlot has no such member.
                bw.Write((Int32)WeaponSlot);
                if (Weapon != null)
                {
                    var bytes = Weapon.Serialize();
                    bw.Write(bytes.Length);
                    bw.Write(bytes, 0, bytes.Length);
                }
                else
                    bw.Write(0);

                if (Robot != null)
                {
                    // Robot.Serialize writes its own weapons with this method, so a robot and its
                    // weapons nest inside each other's bytes.
                    var bytes = Robot.Serialize();
                    bw.Write(bytes.Length);
                    bw.Write(bytes, 0, bytes.Length);
                }
                else
                    bw.Write(0);

                bw.Flush();

                return ms.ToArray();
            }
        }

        public static RobotWeaponType Deserialize(byte[] param)
        {
            RobotWeaponType rw = new RobotWeaponType();
            using (var br = new System.IO.BinaryReader(new System.IO.MemoryStream(param)))
            {
                rw.Id = br.ReadInt32();
                rw.RobotId = br.ReadInt32();
                rw.WeaponTypeId = br.ReadInt32();
                rw.WeaponSlot = (WeaponSlot)br.ReadInt32();
                Int32 weaponByteCount = br.ReadInt32();
                // A zero length leaves Weapon null, matching a null Weapon at write time.
                if (weaponByteCount != 0)
                {
                    rw.Weapon = WeaponType.Deserialize(br.ReadBytes(weaponByteCount));
                }

                // Read after the weapon block, so its length must sit right behind the weapon
                // bytes.
                Int32 robotByteCount = br.ReadInt32();
                if (robotByteCount != 0)
                {
                    rw.Robot = Robot.Deserialize(br.ReadBytes(robotByteCount));
                }
                return rw;
            }
        }
    }
}

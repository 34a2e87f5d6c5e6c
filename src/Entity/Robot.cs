/*
 * Robot definition with its weapons and upgrade lists, plus a hand-written binary format for it.
 * Serialize writes eight scalar fields, then four count-prefixed upgrade lists in the order
 * weapon, body, turbo, chassis, then the primary and secondary weapon as length-prefixed blobs.
 * Deserialize reads the same sequence, so any change must be made to both in step. Nested items
 * serialize themselves and are stored as opaque byte blocks behind an Int32 length.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace RW.Data.Entity
{
    [Serializable]
    public class Robot
    {
        /// <summary>
        /// Upgrade lists start empty rather than null, while PrimaryWeapon and SecondaryWeapon stay
        /// null.
        /// </summary>
        public Robot()
        {
            ChassisUpgrades = new List<ChassisUpgrade>();
            BodyUpgrades = new List<BodyUpgrade>();
            TurboUpgrades = new List<TurboUpgrade>();
            WeaponUpgrades = new List<WeaponUpgrade>();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }
        public bool Enabled { get; set; }


        public int PrimaryWeaponId { get; set; }
        public int SecondaryWeaponId { get; set; }
        public bool IsRightHander { get; set; }


        //base robot parts properties
        public RobotWeaponType PrimaryWeapon { get; set; }
        public RobotWeaponType SecondaryWeapon { get; set; }

        //Complicated props 
        public List<ChassisUpgrade> ChassisUpgrades { get; set; }
        public List<BodyUpgrade> BodyUpgrades { get; set; }
        public List<TurboUpgrade> TurboUpgrades { get; set; }
        public List<WeaponUpgrade> WeaponUpgrades { get; set; }

        /// <summary>
        /// Each list is written as an Int32 count, then for each element an Int32 byte length
        /// followed by that many bytes.
        /// </summary>
        public byte[] Serialize()
        {
            using (var ms = new System.IO.MemoryStream())
            {
                var bw = new System.IO.BinaryWriter(ms);
                bw.Write(Id);
                // BinaryWriter writes strings length-prefixed as UTF-8 and throws on null, so
                // Name, Description and Category must be non-null before serializing.
                bw.Write(Name);
                bw.Write(Description);
                bw.Write(Category);
                bw.Write(Enabled);
                bw.Write(PrimaryWeaponId);
                bw.Write(SecondaryWeaponId);
                // BinaryWriter writes Enabled and IsRightHander as one byte each.
                bw.Write(IsRightHander);
                // A null list and an empty list both write count 0, and both read back as an empty
                // list.
                if (WeaponUpgrades != null && WeaponUpgrades.Count() > 0)
                {
                    bw.Write(WeaponUpgrades.Count());
                    for (int i = 0; i < WeaponUpgrades.Count; i++)
                    {
                        // A null element is written as length 0, which Deserialize skips. For
                        // example, [a, null, b] is written with count 3 and read back as [a, b].
                        if (WeaponUpgrades[i] == null)
                            bw.Write(0);
                        else
                        {
                            var bytes = WeaponUpgrades[i].Serialize();
                            bw.Write(bytes.Length);
                            bw.Write(bytes, 0, bytes.Length);
                        }
                    }
                }
                else
                    bw.Write(0);

                if (BodyUpgrades != null && BodyUpgrades.Count() > 0)
                {
                    bw.Write(BodyUpgrades.Count());
                    for (int i = 0; i < BodyUpgrades.Count; i++)
                    {
                        if (BodyUpgrades[i] == null)
                            bw.Write(0);
                        else
                        {
                            var bytes = BodyUpgrades[i].Serialize();
                            bw.Write(bytes.Length);
                            bw.Write(bytes, 0, bytes.Length);
                        }
                    }
                }
                else
                    bw.Write(0);

                // Turbo comes before chassis here, the reverse of the property order; Deserialize
                // follows this write order.
                if (TurboUpgrades != null && TurboUpgrades.Count() > 0)
                {
                    bw.Write(TurboUpgrades.Count());
                    for (int i = 0; i < TurboUpgrades.Count; i++)
                    {
                        if (TurboUpgrades[i] == null)
                            bw.Write(0);
                        else
                        {
                            var bytes = TurboUpgrades[i].Serialize();
                            bw.Write(bytes.Length);
                            bw.Write(bytes, 0, bytes.Length);
                        }
                    }
                }
                else
                    bw.Write(0);

                // The chassis list is the last list written; the two weapons follow it.
                if (ChassisUpgrades != null && ChassisUpgrades.Count() > 0)
                {
                    bw.Write(ChassisUpgrades.Count());
                    for (int i = 0; i < ChassisUpgrades.Count; i++)
                    {
                        if (ChassisUpgrades[i] == null)
                            bw.Write(0);
                        else
                        {
                            var bytes = ChassisUpgrades[i].Serialize();
                            bw.Write(bytes.Length);
                            bw.Write(bytes, 0, bytes.Length);
                        }
                    }
                }
                else
                    bw.Write(0);

                // A null weapon is written as length 0 and stays null after Deserialize.
                if (PrimaryWeapon != null)
                {
                    // PrimaryWeapon.Serialize also writes its own Robot if one is set, so that
                    // robot ends up nested inside this robot's bytes.
                    var bytes = PrimaryWeapon.Serialize();
                    bw.Write(bytes.Length);
                    bw.Write(bytes, 0, bytes.Length);
                }
                else
                    bw.Write(0);

                if (SecondaryWeapon != null)
                {
                    var bytes = SecondaryWeapon.Serialize();
                    bw.Write(bytes.Length);
                    bw.Write(bytes, 0, bytes.Length);
                }
                else
                    bw.Write(0);

                // Flush pushes any buffered bytes into the MemoryStream before ToArray copies it.
                bw.Flush();

                return ms.ToArray();
            }
        }

        /// <summary>
        /// Reads fields in exactly the order Serialize wrote them. If the input ends early, the
        /// next ReadInt32 or ReadString throws EndOfStreamException.
        /// </summary>
        public static Robot Deserialize(byte[] param)
        {
            Robot robot = new Robot();
            // Disposing the reader also disposes the MemoryStream wrapped around param.
            using (var br = new System.IO.BinaryReader(new System.IO.MemoryStream(param)))
            {

                robot.Id = br.ReadInt32();
                robot.Name = br.ReadString();
                robot.Description = br.ReadString();
                robot.Category = br.ReadString();
                robot.Enabled = br.ReadBoolean();
                robot.PrimaryWeaponId = br.ReadInt32();
                robot.SecondaryWeaponId = br.ReadInt32();
                robot.IsRightHander = br.ReadBoolean();

                robot.WeaponUpgrades = new List<WeaponUpgrade>();
                // Counts the elements Serialize wrote, including nulls written as zero length.
                int count = br.ReadInt32();
                if (count != 0)
                    for (int i = 0; i < count; i++)
                    {
                        Int32 byteCount = br.ReadInt32();
                        // A zero length marks an element that was null; it is skipped rather than
                        // added as null.
                        if (byteCount != 0)
                        {
                            // ReadBytes returns fewer bytes than asked when the stream ends, and
                            // that shorter array goes to the element's Deserialize.
                            var bytes = br.ReadBytes(byteCount);
                            robot.WeaponUpgrades.Add(WeaponUpgrade.Deserialize(bytes));
                        }
                    }


                // The body list follows the weapon-upgrade list, matching the write order.
                robot.BodyUpgrades = new List<BodyUpgrade>();
                count = br.ReadInt32();
                if (count != 0)
                    for (int i = 0; i < count; i++)
                    {
                        Int32 byteCount = br.ReadInt32();
                        if (byteCount != 0)
                        {
                            var bytes = br.ReadBytes(byteCount);
                            robot.BodyUpgrades.Add(BodyUpgrade.Deserialize(bytes));
                        }
                    }

                robot.TurboUpgrades = new List<TurboUpgrade>();
                count = br.ReadInt32();
                if (count != 0)
                    for (int i = 0; i < count; i++)
                    {
                        Int32 byteCount = br.ReadInt32();
                        if (byteCount != 0)
                        {
                            var bytes = br.ReadBytes(byteCount);
                            robot.TurboUpgrades.Add(TurboUpgrade.Deserialize(bytes));
                        }
                    }

                robot.ChassisUpgrades = new List<ChassisUpgrade>();
                count = br.ReadInt32();
                if (count != 0)
                    for (int i = 0; i < count; i++)
                    {
                        Int32 byteCount = br.ReadInt32();
                        if (byteCount != 0)
                        {
                            var bytes = br.ReadBytes(byteCount);
                            robot.ChassisUpgrades.Add(ChassisUpgrade.Deserialize(bytes));
                        }
                    }


                // A zero length leaves PrimaryWeapon null, as Serialize wrote for a null weapon.
                Int32 primaryWeaponByteCount = br.ReadInt32();
                if (primaryWeaponByteCount != 0)
                {
                    robot.PrimaryWeapon = RobotWeaponType.Deserialize(br.ReadBytes(primaryWeaponByteCount));
                }

                // This is the last field read; any bytes after it in param are ignored.
                Int32 secondaryWeaponByteCount = br.ReadInt32();
                if (secondaryWeaponByteCount != 0)
                {
                    robot.SecondaryWeapon = RobotWeaponType.Deserialize(br.ReadBytes(secondaryWeaponByteCount));
                }

                return robot;
            }
        }
    }
}

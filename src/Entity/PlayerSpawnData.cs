using System;

namespace RW.Data.Entity
{
    /// <summary>
    /// What a match needs to spawn a player's robot, built by PlayerGameData.GetSpawnData.
    /// </summary>
    [Serializable]
    public class PlayerSpawnData
    {
        public int PlayerUniqueIndex { get; set; }
        public int RobotId { get; set; }
        public Int32 BodyHealth { get; set; }
        public Int32 CurrentBodyHealth { get; set; }
        public float HeadRotationSpeed { get; set; }
        public float RobotMotionSpeed { get; set; }
        public float RobotRotationSpeed { get; set; }
    }
}

/*
 * Log record of one player request. The constructor stamps CreatedOn with local time and sets
 * code, subcode, player and success, leaving Id, Request and Response at their defaults.
 */
using System;

namespace RW.Data.Entity
{
    public class ProgressLogEntry
    {

        public ProgressLogEntry(byte code,short subCode, int playerId, bool success)
        {
            CreatedOn = DateTime.Now;
            Code = code;
            SubCode = subCode;
            PlayerId = playerId;
            Success = success;
        }
        public UInt64 Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public int PlayerId { get; set; }
        public byte Code { get; set; }
        public Int16 SubCode { get; set; }
        public bool Success { get; set; }
        public byte[] Request { get; set; }
        public byte[] Response { get; set; }
    }
}

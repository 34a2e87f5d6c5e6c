using System;

namespace RW.Data.DTO.Request
{
    /// <summary>
    /// A request the client sends with IServerRequestSender.SendToServer.
    /// </summary>
    [Serializable]
    public class RwOperationRequest
    {
        /// <summary>
        /// One of RwOperationCode.
        /// </summary>
        public byte OperationCode { get; set; }
        /// <summary>
        /// One of RwProgressOperationSubCode or RwGameOperationSubCode.
        /// </summary>
        public short OperationSubCode { get; set; }
        public byte[] Data { get; set; }
    }
}

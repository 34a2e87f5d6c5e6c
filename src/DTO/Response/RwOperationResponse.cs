using System;

namespace RW.Data.DTO.Response
{
    /// <summary>
    /// A server response that IServerRequestSender routes to the handler registered for its
    /// OperationSubCode.
    /// </summary>
    [Serializable]
    public class RwOperationResponse
    {
        /// <summary>
        /// One of RwOperationCode.
        /// </summary>
        public byte OperationCode { get; set; }
        /// <summary>
        /// One of RwProgressOperationSubCode or RwGameOperationSubCode.
        /// </summary>
        public short OperationSubCode { get; set; }
        /// <summary>
        /// 0 for success; any other value goes to the errorHandler.
        /// </summary>
        public short ReturnCode { get; set; }
        public byte[] Data { get; set; }
    }
}

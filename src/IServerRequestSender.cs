/*
 * Contract for sending operation requests to the server and routing its replies to callbacks.
 * Progress replies reach handlers registered per short sub-code, while events reach raw byte-array
 * handlers registered per byte operation code plus sub-code. Removal takes only the delegate, not
 * the code. The remaining members report storage, upgrade and purchase results.
 */
using System.Collections.Generic;
using RW.Data.DTO.Response;
using RW.Data.DTO.Request;
using System;

namespace RW.Data
{
    public interface IServerRequestSender
    {
        void SendToServer(RwOperationRequest data, bool reliable);
        /// <summary>
        /// Defaults: no error handler, priority 100, callOnce false.
        /// </summary>
        void RegisterProgressHandler(short operationSubCode, Action<RwOperationResponse> handler, Action<RwOperationResponse> errorHandler = null, int priority = 100, bool callOnce = false);
        void UnregisterProgressHandler(Action<RwOperationResponse> handler);
        void RegisterEventHandler(byte operationCode, short operationSubCode, Action<byte[]> handler);
        void UnregisterEventHandler(Action<byte[]> handler);
        void OnStorageIsUpToDate();
        void OnStorageUpdateSuccess();
        void OnStorageUpdateFailed(RwOperationResponse response);
        void OnUpgradeStartedSuccessfully(RwOperationResponse response);
        void OnBuySuccessful(RwOperationResponse response);
        void OnUpgradeStartedFailed(RwOperationResponse response);
        void OnBuyFailed(RwOperationResponse response);
        void OnStorageVersionChanged();
        List<System.Action<RwOperationResponse>> GetAllRegisteredProgressHandlers();
    }
}

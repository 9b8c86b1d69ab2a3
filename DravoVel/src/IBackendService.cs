namespace DravoVel
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using DravoVel.Core.Models;


    /// <summary>
    /// Most requests come in a callback form and a Task form; both hand back a Result.
    /// </summary>
    public interface IBackendService
    {
        string CustomerNumber { get; }
        /// <summary>
        /// Settable, so a message describing the current connection failure can be stored here and
        /// read elsewhere.
        /// </summary>
        string CurrentConnectionFailureMessage { get; set; }

        void Request_CreateUser(CreateAccountModel model, Action<Result<CreateAccountResponse>> result);
        void Request_LoginAccount(AuthAccountModel model, Action<Result<LoginAccountResponse>> result);
        /// <summary>
        /// Task based twin of Request_LoginAccount, for callers that await.
        /// </summary>
        Task<Result<LoginAccountResponse>> RequestAsync_LoginAccount(AuthAccountModel model);
        Task<Result<ProvisioningResponse>> Request_GetProvisionInfo();
        void Request_CreateInvoice(CreateInvoiceModel model, Action<Result<DefaultResponse>> result);

        /// <summary>
        /// Callback based call to get the actual credit
        /// </summary>
        /// <param name="result"></param>
        void Request_GetActualCredit(Action<Result<ActualCreditResponse>> result);
        /// <summary>
        /// Async await call to get the actual credit
        /// </summary>
        Task<Result<ActualCreditResponse>> Request_GetActualCreditAsync();
        /// <summary>
        /// Returns the same Result of recent contacts that IContactsService.GetRecentContactList
        /// exposes.
        /// </summary>
        Task<Result<List<RecentContact>>> Request_GetCallLogAsync(CallHistoryModel model);

        void Request_ActivationCodeCheck(ActivationCodeCheckModel model, Action<Result<DefaultResponse>> result);
        void Request_RenewActivationCode(Action<Result<DefaultResponse>> result);

        /// <summary>
        /// Async await call to get the UserInfo
        /// </summary>
        Task<Result<UserInfoResponse>> Request_GetUserInfo();

        /// <param name="userName">User name of logged in user</param>
        void Set(string userName);
    }
}

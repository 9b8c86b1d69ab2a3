/*
 * Maps each backend operation to one HTTP call through Send, which turns the outcome into a
 * Result. Send builds the URL from the DRAVOVEL_BACKEND_URL environment variable plus a path and
 * sends it with the injected rest client. The name for the DravoVel-User header is kept in _user,
 * set by a successful login or by Set. Account creation, login and the token call in
 * DravoVelService pass null and go without it. Callback-style methods hand their task to Complete,
 * which calls the callback once it finishes; Task-returning methods leave the awaiting to the
 * caller.
 */
namespace DravoVel
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using DravoVel.Core.Models;
    using MvvmCross.Plugins.Network.Rest;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// JSON requests to the backend at DRAVOVEL_BACKEND_URL. Requests after the login carry the
    /// user in the DravoVel-User header. A refusal's body is a DefaultResponse.
    /// </summary>
    public class BackendService : IBackendService
    {
        IMvxJsonRestClient _restClient;
        /// <summary>
        /// Null until a login succeeds or Set is called; while it is null, Send adds no
        /// DravoVel-User header.
        /// </summary>
        string _user;

        public BackendService(IMvxJsonRestClient restClient)
        {
            _restClient = restClient;
        }

        /// <summary>
        /// Taken from the last successful login response; a failed login leaves the previous value
        /// in place.
        /// </summary>
        public string CustomerNumber { get; private set; }

        public string CurrentConnectionFailureMessage { get; set; }

        public void Request_CreateUser(CreateAccountModel model, Action<Result<CreateAccountResponse>> result)
        {
            // Passes null as the user, so account creation goes out without the DravoVel-User
            // header even after an earlier login.
            Complete(Send<CreateAccountResponse>(_restClient, "POST", "users", model, null), result);
        }

        public void Request_LoginAccount(AuthAccountModel model, Action<Result<LoginAccountResponse>> result)
        {
            Complete(RequestAsync_LoginAccount(model), result);
        }

        public async Task<Result<LoginAccountResponse>> RequestAsync_LoginAccount(AuthAccountModel model)
        {
            // The login request itself carries no user header; the account is identified only by
            // the credentials in the model.
            var r = await Send<LoginAccountResponse>(_restClient, "POST", "login", model, null);
            if (r.Success)
            {
                // The account that logged in is the one later requests speak for.
                _user = model.email;
                CustomerNumber = r.Obj.customernumber;
            }
            else if (r.Message != "no_internet")
            {
                // Any failure other than no_internet becomes the fixed key failed_login with no
                // error code, e.g. a refusal whose body carries the server's own message and error
                // code ends as failed_login, while an exception during sending keeps no_internet.
                r = Result.FailResult<LoginAccountResponse>("failed_login", true);
            }

            return r;
        }

        public Task<Result<ProvisioningResponse>> Request_GetProvisionInfo()
        {
            // Returns the task itself, so the caller awaits it and handles the Result.
            return Send<ProvisioningResponse>(_restClient, "GET", "provisioning", null, _user);
        }

        public void Request_CreateInvoice(CreateInvoiceModel model, Action<Result<DefaultResponse>> result)
        {
            Complete(Send<DefaultResponse>(_restClient, "POST", "invoices", model, _user), result);
        }

        public void Request_GetActualCredit(Action<Result<ActualCreditResponse>> result)
        {
            Complete(Request_GetActualCreditAsync(), result);
        }

        public Task<Result<ActualCreditResponse>> Request_GetActualCreditAsync()
        {
            return Send<ActualCreditResponse>(_restClient, "GET", "credit", null, _user);
        }

        public Task<Result<List<RecentContact>>> Request_GetCallLogAsync(CallHistoryModel model)
        {
            // The call log is posted with the model as body and decoded from a JSON array into the
            // list.
            return Send<List<RecentContact>>(_restClient, "POST", "calllog", model, _user);
        }

        public void Request_ActivationCodeCheck(ActivationCodeCheckModel model, Action<Result<DefaultResponse>> result)
        {
            // Sent with the current _user, so the check applies to the account from the last login
            // or Set.
            Complete(Send<DefaultResponse>(_restClient, "POST", "activation", model, _user), result);
        }

        public void Request_RenewActivationCode(Action<Result<DefaultResponse>> result)
        {
            Complete(Send<DefaultResponse>(_restClient, "POST", "activation/renew", null, _user), result);
        }

        public Task<Result<UserInfoResponse>> Request_GetUserInfo()
        {
            return Send<UserInfoResponse>(_restClient, "GET", "userinfo", null, _user);
        }

        public void Set(string userName)
        {
            // Replaces the header user without sending any request; BaseLoginViewModel calls it
            // with the name that has just logged in.
            _user = userName;
        }

        /// <summary>
        /// Being async void, it returns to the caller at once. The callback runs after the request
        /// task completes, on whatever thread that continuation uses, which is why the view models
        /// wrap their callbacks in InvokeOnMainThread.
        /// </summary>
        static async void Complete<T>(Task<Result<T>> request, Action<Result<T>> result)
        {
            result(await request);
        }

        /// <summary>
        /// Sends one request; a failed exchange gives "no_internet", a refusal the server's
        /// message and error code. The user, when given, goes in the DravoVel-User header.
        /// </summary>
        internal static async Task<Result<T>> Send<T>(IMvxJsonRestClient restClient, string verb, string path, object body, string user)
        {
            MvxDecodedRestResponse<JToken> response;
            try
            {
                // The base address is read on every call and its trailing slashes are trimmed
                // before one slash and the path are added. A base ending in '/' with the path
                // 'credit' therefore still gives a single slash between them.
                var uri = new Uri(Environment.GetEnvironmentVariable("DRAVOVEL_BACKEND_URL").TrimEnd('/') + "/" + path);
                // A null body gives a plain request with no content; any other body goes as a JSON
                // request whose Body the rest client serializes.
                var request = body == null ? new MvxRestRequest(uri, verb) : new MvxJsonRestRequest<object>(uri, verb) { Body = body };
                if (user != null)
                {
                    // The header is added only when a user is known; with a null user it is left
                    // out rather than sent empty.
                    request.Headers["DravoVel-User"] = user;
                }

                response = await restClient.MakeRequestForAsync<JToken>(request);
            }
            catch (Exception)
            {
                // Every exception raised while building the address, sending, or decoding the
                // response text lands here, including a client timeout. It is reported as the key
                // no_internet with NotifyUser set.
                return Result.FailResult<T>("no_internet", true);
            }

            // Only statuses 200 to 299 count as success, e.g. a 204 with no body gives a
            // successful Result whose Obj is default(T), which is null for reference types.
            if ((int)response.StatusCode >= 200 && (int)response.StatusCode < 300)
            {
                return Result.SuccessResult(response.Result == null ? default(T) : response.Result.ToObject<T>());
            }

            // Any other status reads the body as a DefaultResponse; with no body, a new empty
            // DefaultResponse is used so the refusal still becomes a Result.
            var refusal = response.Result?.ToObject<DefaultResponse>() ?? new DefaultResponse();
            // Refusals always set NotifyUser and carry the server's error code alongside its
            // message.
            return Result.FailResult<T>(refusal.message, refusal.errorcode, true);
        }
    }
}

/*
 * Wraps the backend service's account calls into callback or task results for view models.
 * Creating an account chains three steps: register the user, log in with the same credentials,
 * and, if that login succeeds, store the credentials in settings and request an authentication
 * token. Credit and activation queries reduce backend responses to a single decimal or bool.
 */
using System;
using DravoVel.Core.Models;
using System.Threading.Tasks;
using MvvmCross.Platform;

namespace DravoVel
{
    public class AccountService : IAccountService
    {
        IBackendService _backendService;
        public AccountService(IBackendService backendService)
        {
            _backendService = backendService;
        }

        /// <summary>
        /// The callback receives the create result only when registration fails. Otherwise it
        /// receives the login result, and only after the settings save call and the token request
        /// have been awaited.
        /// </summary>
        public void CreateAccount(string email, string telephone, string password, Action<Result> result)
        {
            CreateAccountModel cau = new CreateAccountModel()
            {
                email = email,
                gsm = telephone,
                password = password,
                callerid = telephone
            };
            _backendService.Request_CreateUser(cau, (r) =>
                    {
                        if (r.Success)
                        {
                            LoginAccount(email, password, async (r2) =>
                                {
                                    if (r2.Success)
                                    {
                                        DravoVel.Core.Models.Settings settings = await Mvx.Resolve<ISettingsService>().GetSettings();
                                        settings.UserAccount = email;
                                        settings.Password = password;
                                        Mvx.Resolve<ISettingsService>().SaveSettings(settings);

                                        // The token request is tagged "register" and its callback
                                        // is empty, so its outcome does not change what the caller
                                        // receives.
                                        await Mvx.Resolve<IDravoVelService>().GetAuthenticationToken(new AuthenticateModel(settings.UserAccount, settings.Password, "register"), rr => { });
                                    }
                                    result(r2);
                                });
                        }
                        else
                        {
                            result(r);
                        }
                    });
        }

        public void LoginAccount(string email, string password, Action<Result> result)
        {
            // Null credentials are sent as empty strings rather than null.
            AuthAccountModel am = new AuthAccountModel()
            {
                email = email ?? string.Empty,
                password = password ?? string.Empty
            };
            _backendService.Request_LoginAccount(am, (r) =>
                    {
                        result(r);
                    });

        }

        public void AccountCredits(Action<Result<decimal>> result)
        {
            _backendService.Request_GetActualCredit((r) =>
                {
                    if (r.Success)
                    {
                        // On success only the remainingcredit value of the response object is
                        // passed on.
                        result(Result.SuccessResult(r.Obj.remainingcredit));
                    }
                    else
                    {
                        // A failure keeps the backend message and carries no credit value.
                        result(Result.FailResult<decimal>(r.Message, true));
                    }
                });
        }

        private enum AccountStatus
        {
            pendingactivation,
            active,
            passive,
        }

        public async Task<Result<bool>> IsUserAccountActivated()
        {
            Result<bool> loginResult = null;

            Result<UserInfoResponse> uir = await _backendService.Request_GetUserInfo();

            if (uir.Success)
            {
                // Only status 0 (pendingactivation) counts as not activated, so any other value,
                // including passive (2), yields true.
                loginResult = Result.SuccessResult(uir.Obj.items.status != (int)AccountStatus.pendingactivation);

            }
            else
            {
                loginResult = Result.FailResult<bool>(uir.Message, uir.ErrorCode, uir.NotifyUser);
            }

            return loginResult ?? Result.FailResult<bool>("failed_login", true);
        }
    }
}

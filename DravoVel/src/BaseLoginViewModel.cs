/*
 * Runs the login sequence for derived screens: it shows the loading indicator and asks
 * IAccountService to log in. On success it saves the user name and password into settings, hands
 * the user name to the backend service, checks activation and opens the activation or the main
 * screen. In both the success and the failure case, the caller's callback then gets the login
 * Result.
 */
using System;
using MvvmCross.Platform;
using DravoVel.Core.Models;

namespace DravoVel
{
    /// <summary>
    /// Base for the screens that log in: stores the credentials and opens the main screen, or the
    /// activation screen while the account is not active.
    /// </summary>
    public class BaseLoginViewModel : BaseViewModel
    {
        public BaseLoginViewModel() : base()
        {
        }

        protected void LoginAction(Settings settings, Action<Result> result)
        {
            // Reuses the credentials stored in settings by an earlier successful login.
            LoginAction(settings.UserAccount, settings.Password, result);
        }

        protected void LoginAction(string userName, string password, Action<Result> result)
        {
            ShowLoading();
            var accountService = Mvx.Resolve<IAccountService>();
            accountService.LoginAccount(userName, password, (r) => InvokeOnMainThread(async () =>
            {
                if (r.Success)
                {
                    var settingsService = Mvx.Resolve<ISettingsService>();
                    // The stored settings are loaded and changed rather than replaced, so other
                    // fields such as the UI language are kept.
                    var settings = await settingsService.GetSettings();
                    settings.UserAccount = userName;
                    settings.Password = password;
                    settingsService.SaveSettings(settings);
                    // Setting the backend user here makes the backend requests that follow carry
                    // the DravoVel-User header for this account.
                    Mvx.Resolve<IBackendService>().Set(userName);

                    var activated = await accountService.IsUserAccountActivated();
                    HideLoading();
                    // Only a successful check that answers false opens the activation screen; a
                    // failed check falls through to the main screen.
                    if (activated.Success && !activated.Obj)
                    {
                        ShowViewModel<ActivationViewModel>();
                    }
                    else
                    {
                        ShowViewModel<MainViewModel>();
                    }
                }
                else
                {
                    HideLoading();
                    HandleResult(r);
                }

                // Runs after navigation and receives the login Result, not the activation check's;
                // a null callback is skipped.
                result?.Invoke(r);
            }));
        }
    }
}

/*
 * Drives the activation screen. The four text properties fetch localized strings by key, and
 * ActivationCode holds what the user typed. Each of the two commands shows the loading indicator
 * and sends its request. Then, on the main thread, it hides the indicator and either moves on (to
 * MainViewModel after a good code, an alert after a renewal) or passes the failure to
 * HandleResult. Both requests depend on the backend already knowing the user, which the login flow
 * in BaseLoginViewModel sets before it opens this screen.
 */
using MvvmCross.Core.ViewModels;
using DravoVel.Core.Models;

namespace DravoVel
{
    /// <summary>
    /// Activation screen: checks the code the backend sent to the new account's phone, or asks
    /// for a new one.
    /// </summary>
    public class ActivationViewModel : BaseViewModel
    {
        private IBackendService _backendService;

        public ActivationViewModel(IBackendService backendService) : base()
        {
            _backendService = backendService;
        }

        public string InfoText
        {
            get { return GetText("InfoText"); }
        }

        public string ActivationCodeText
        {
            get { return GetText("ActivationCode"); }
        }

        public string ActivateText
        {
            get { return GetText("Activate"); }
        }

        public string RenewCodeText
        {
            get { return GetText("RenewCode"); }
        }

        private string _activationCode;
        public string ActivationCode
        {
            get { return _activationCode; }
            set
            {
                _activationCode = value;
                // Raising the change notification keeps a bound input in step with this property;
                // without it the view would not see values set from code.
                RaisePropertyChanged(() => ActivationCode);
            }
        }

        public IMvxCommand ActivateCommand
        {
            get
            {
                // A new MvxCommand is built on every read of the property, so a view that binds
                // once keeps the instance it got.
                return new MvxCommand(() =>
                {
                    ShowLoading();
                    // A null code, as when nothing was typed, is sent as an empty string so the
                    // request body always carries the activationcode field.
                    var model = new ActivationCodeCheckModel() { activationcode = ActivationCode ?? string.Empty };
                    // The callback is marshalled with InvokeOnMainThread because BackendService
                    // calls it when the request task finishes, and hiding the indicator and
                    // navigating need the UI thread.
                    _backendService.Request_ActivationCodeCheck(model, (r) => InvokeOnMainThread(() =>
                    {
                        HideLoading();
                        if (r.Success)
                        {
                            ShowViewModel<MainViewModel>();
                        }
                        else
                        {
                            HandleResult(r);
                        }
                    }));
                });
            }
        }

        public IMvxCommand RenewCodeCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    ShowLoading();
                    // Renewal sends no body, so the backend has only the DravoVel-User header to
                    // tell which account it is for.
                    _backendService.Request_RenewActivationCode((r) => InvokeOnMainThread(() =>
                    {
                        HideLoading();
                        if (r.Success)
                        {
                            AlertAsync(GetText("CodeRenewed"));
                        }
                        else
                        {
                            HandleResult(r);
                        }
                    }));
                });
            }
        }
    }
}

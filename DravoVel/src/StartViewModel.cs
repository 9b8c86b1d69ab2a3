/*
 * Drives the start screen: it either logs in automatically with stored credentials or shows the
 * create-account and login buttons. InitViewModel hides the buttons and runs CheckLogin, which
 * reads settings through ISettingsService. If the account and password are both stored,
 * LoginAction runs and OnLoginResult shows the buttons only when login fails; otherwise the
 * buttons appear at once. The logo flags follow the stored UI language, and the button and
 * description texts come from GetText keys.
 */
namespace DravoVel
{
    using MvvmCross.Core.ViewModels;
    using MvvmCross.Platform;
    using Plugin.Permissions;
    using Plugin.Permissions.Abstractions;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    public class StartViewModel : BaseLoginViewModel
    {
        private ISettingsService _settingService;
        private bool _showActionButtons;
        /// <summary>
        /// Starts as true, so the Dutch logo shows until CheckLogin reads the language.
        /// </summary>
        private bool _showDutchLogo = true;

        public StartViewModel(ISettingsService settingService)
        {
            _settingService = settingService;
        }

        public override void Start()
        {
            base.Start();
            // The contacts service is initialised after the base start logic runs.
            Mvx.Resolve<IContactsService>().Init();
        }

        public async void InitViewModel()
        {
            ShowActionButtons = false;
            await CheckLogin();
        }

        /// <summary>
        /// Checks the storage and microphone permission states and requests, in one call, only
        /// those not granted; when both are granted, nothing is requested.
        /// </summary>
        private async Task CheckPermissions()
        {
            var permissionsToRequest = new List<Permission>();
            var storagePermission = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);
            if (storagePermission != PermissionStatus.Granted)
            {
                permissionsToRequest.Add(Permission.Storage);
            }

            var microphonePermission = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Microphone);
            if (microphonePermission != PermissionStatus.Granted)
            {
                permissionsToRequest.Add(Permission.Microphone);
            }

            if (permissionsToRequest.Any())
            {
                await CrossPermissions.Current.RequestPermissionsAsync(permissionsToRequest.ToArray());
            }
        }

        private async Task CheckLogin()
        {
            var settings = await _settingService.GetSettings();
            // Only the exact value "NL" selects the Dutch logo; any other value, including empty,
            // selects the English one.
            ShowDutchLogo = settings.UILanguage == "NL";

            if (!string.IsNullOrEmpty(settings.Password) && !string.IsNullOrEmpty(settings.UserAccount))
            {
                // Both the stored password and the stored account must be non-empty for automatic
                // login.
                LoginAction(settings, OnLoginResult);
            }
            else
            {
                ShowActionButtons = true;
            }
        }

        public IMvxCommand CreateAccountCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    ShowViewModel<CreateAccountViewModel>();
                });
            }
        }

        public IMvxCommand LoginCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    ShowViewModel<LoginViewModel>();
                });
            }
        }

        public bool ShowActionButtons
        {
            get
            {
                return _showActionButtons;
            }
            set
            {
                _showActionButtons = value;
                RaisePropertyChanged(() => ShowActionButtons);
            }
        }

        public bool ShowDutchLogo
        {
            get
            {
                return _showDutchLogo;
            }
            set
            {
                _showDutchLogo = value;
                RaisePropertyChanged(() => ShowDutchLogo);
                // ShowEnglishLogo is derived from the same field, so both properties are notified.
                RaisePropertyChanged(() => ShowEnglishLogo);
            }
        }

        public bool ShowEnglishLogo
        {
            get
            {
                return !_showDutchLogo;
            }
        }

        public string InfoText
        {
            get
            {
                return GetText("DescriptionText");
            }
        }

        public string CreateAccountText
        {
            get
            {
                return GetText("CreateAccountButton");
            }
        }

        public string LoginText
        {
            get
            {
                return GetText("LoginButton");
            }
        }

        private void OnLoginResult(Core.Models.Result r)
        {
            // Buttons appear only after a failed login, so the user can retry or create an
            // account.
            ShowActionButtons = !r.Success;
        }
    }
}

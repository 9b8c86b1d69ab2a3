/*
 * Login screen view model that exposes localized labels and bound credentials. Its login command
 * hands off to the inherited login action, and a second command opens the password reset page.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using DravoVel.Core.Models;

namespace DravoVel
{
    public class LoginViewModel : BaseLoginViewModel
    {
        public LoginViewModel() : base()
        {

        }

        public string UserNameText
        {
            get { return GetText("UserName"); }
        }

        public string PasswordText
        {
            get { return GetText("Password"); }
        }

        public string LoginText
        {
            get { return GetText("Login"); }
        }

        public string LostPasswordText
        {
            get { return GetText("LostPassword"); }
        }

        private string _userName;
        public string UserName
        {
            get { return _userName; }
            set
            {
                _userName = value;
                RaisePropertyChanged(() => UserName);
            }
        }

        private string _password;
        public string Password
        {
            get { return _password; }
            set
            {
                _password = value;
                RaisePropertyChanged(() => Password);
            }
        }

        public IMvxCommand LoginCommand
        {
            get
            {
                // A new command is created on every read of this property.
                return new MvxCommand(() =>
                {
                    // The inherited LoginAction receives the bound values unchanged, with null as
                    // its third argument.
                    LoginAction(UserName, Password, null);
                });
            }
        }

        public IMvxCommand LostPasswordCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    // The address has a {0} slot for the language and is passed with
                    // IncludeInUrl.IncludeLanguage, and the settings service opens it.
                    Mvx.Resolve<ISettingsService>().ShowWebPage("https://account.example/reset-password/?lang={0}", IncludeInUrl.IncludeLanguage, null);
                });
            }
        }
    }
}

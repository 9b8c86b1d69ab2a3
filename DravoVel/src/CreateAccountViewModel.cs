/*
 * Collects an email, a phone number and two password entries for account creation, and exposes
 * localized labels through GetText. The create command checks that every field is filled and that
 * both passwords match. It then builds an E.164 number from the country code and local number and
 * asks the user to confirm it. After confirmation it calls the account service and navigates to
 * activation on success.
 */
using System;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using DravoVel.Core.Models;
using System.Threading.Tasks;

namespace DravoVel
{
    public class CreateAccountViewModel : BaseViewModel
    {
        private IAccountService _accountService;

        public CreateAccountViewModel(IAccountService accountService) : base()
        {
            _accountService = accountService;
        }

        public string EmailText
        {
            get { return GetText("Email"); }
        }

        public string TelephoneText
        {
            get { return GetText("Telephone"); }
        }

        public string Phone_fieldText
        {
            get { return GetText("phone_field"); }
        }

        public string PasswordText
        {
            get { return GetText("Password"); }
        }

        public string Password2Text
        {
            get { return GetText("Password_Again"); }
        }

        public string CreateAccountText
        {
            get { return GetText("CreateAccount"); }
        }

        private string _email;
        public string Email
        {
            get { return _email; }
            set
            {
                _email = value;
                RaisePropertyChanged(() => Email);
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

        private string _password2;
        public string Password2
        {
            get { return _password2; }
            set
            {
                _password2 = value;
                RaisePropertyChanged(() => Password2);
            }
        }

        private string _telephone;
        public string Telephone
        {
            get { return _telephone; }
            set
            {
                _telephone = value;
                RaisePropertyChanged(() => Telephone);
            }
        }

        private string _telephoneLandNumber;
        public string TelephoneLandNumber
        {
            get { return _telephoneLandNumber; }
            set
            {
                _telephoneLandNumber = value;
                // Leading zeros are stripped on every set, so an entered "0049" is stored and
                // shown as "49".
                _telephoneLandNumber = _telephoneLandNumber.TrimStart('0');
                RaisePropertyChanged(() => TelephoneLandNumber);
            }
        }

        public async Task<string> GetFinalTelephoneNumber()
        {
            // The country code and local number are joined behind a plus sign before the contacts
            // service normalizes them. For example, "49" and "1511234567" give "+491511234567".
            return await Mvx.Resolve<IContactsService>().GetE164PhoneNumber("+" + TelephoneLandNumber + Telephone);
        }

        private bool AllFilledIn
        {
            get
            {
                return !string.IsNullOrEmpty(Telephone)
                    && !string.IsNullOrEmpty(TelephoneLandNumber)
                    && !string.IsNullOrEmpty(Email)
                    && !string.IsNullOrEmpty(Password)
                    && !string.IsNullOrEmpty(Password2);
            }
        }

        private bool SamePassword()
        {
            // Password is not null here because the command checks AllFilledIn first. The
            // comparison is ordinal and case sensitive.
            return Password.Equals(Password2);
        }

        /// <summary>
        /// Each read of this property builds a new command instance.
        /// </summary>
        public IMvxCommand CreateAccountCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    if (!AllFilledIn)
                    {
                        // A validation failure shows an alert and stops before any phone lookup or
                        // backend call.
                        AlertAsync(GetText("FillAllFields"));
                        return;
                    }
                    if (!SamePassword())
                    {
                        AlertAsync(GetText("SamePassword"));
                        return;
                    }

                    string msg = GetText("ConfirmTelephone");
                    // The placeholder in the confirmation text receives the normalized number, and
                    // the same lookup runs again below when the account is created.
                    msg = string.Format(msg, await GetFinalTelephoneNumber());
                    ConfirmAsync(msg, async confirmed =>
                        {
                            if (confirmed)
                            {
                                // The loading indicator is hidden in the service callback, on both
                                // success and failure.
                                ShowLoading(GetSharedText("loading"));
                                _accountService.CreateAccount(Email, await GetFinalTelephoneNumber(), Password, (r) =>
                                {
                                    HideLoading();
                                    if (r.Success)
                                    {
                                        // Success here means that both registration and the
                                        // follow-up login succeeded.
                                        ShowViewModel<ActivationViewModel>();
                                    }
                                    else
                                    {
                                        // Failures are passed to the base class's HandleResult,
                                        // and no navigation happens.
                                        HandleResult(r);
                                    }
                                });
                            }
                        });

                });
            }
        }
    }
}

/*
 * Backs the tabbed main screen. The constructor builds one child view model per tab through the
 * IoC container. The public methods show a pending backend connection failure once as an alert and
 * refresh the account credit through the base class.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using DravoVel.Core.Models;
using System;

namespace DravoVel
{
    public class MainViewModel : BaseAccountViewModel
    {
		private ISettingsService _settingService;

		private IBackendService _backendService;

        public MainViewModel (ISettingsService settingService, IBackendService backendService)
        {
            this._settingService = settingService;
            this._backendService = backendService;

			// IocConstruct builds a new instance and injects its constructor dependencies, such as
			// the IContactsService that ContactsViewModel needs.
			this.RecentContactsTab = Mvx.IocConstruct<RecentContactsViewModel>();
			this.ContactsTab = Mvx.IocConstruct<ContactsViewModel>();
			this.FavoritesTab = Mvx.IocConstruct<FavoritesViewModel>();
			this.SettingsTab = Mvx.IocConstruct<SettingsViewModel>();
			this.DialerTab = Mvx.IocConstruct<DialerViewModel> ();
        }

        public RecentContactsViewModel RecentContactsTab{ get; set; }
        public ContactsViewModel ContactsTab{ get; set; }
        public FavoritesViewModel FavoritesTab{ get; set; }
        public SettingsViewModel SettingsTab{ get; set; }
        public DialerViewModel DialerTab{ get; set; }

		public void CheckFailureMessages()
		{
			if (!String.IsNullOrEmpty (_backendService.CurrentConnectionFailureMessage)) {
				var msg = _backendService.CurrentConnectionFailureMessage;
				// Cleared before the alert, so a later call does not show the same message again.
				_backendService.CurrentConnectionFailureMessage = String.Empty;
				AlertAsync (msg);
			}
		}

		public void UpdateCredits()
		{
			GetLatestAccountCredit ();
		}
    }
}

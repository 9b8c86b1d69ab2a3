/*
 * Backs the settings tab. It loads the stored Settings asynchronously and maps language codes to
 * display names for the language picker. Each language change saves the settings and then fires
 * SomethingChanged. The account, tariff, shop and FAQ commands open web pages through the settings
 * service and pass HideLoading as the callback. GetShareText builds a shareable text from a fresh
 * read of the settings and the backend customer number.
 */
using MvvmCross.Core.ViewModels;
using DravoVel.Core;
using DravoVel.Core.Models;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Localization;
using Plugin.Contacts;
using System.Threading.Tasks;
using System;
using MvvmCross.Platform;

namespace DravoVel
{
    public class SettingsViewModel : BaseViewModel, ITabViewModel
    {
        private Settings _settings;

		private ISettingsService _settingsService;

        public SettingsViewModel(ISettingsService settingsService)
        {
			this._settingsService = settingsService;
            
            // Not awaited, so the constructor returns before _settings is set; getters such as
            // SelectedLanguage fall back on a null _settings until RaiseAllPropertiesChanged runs.
            this.ReloadSettings();
        }

        public void TabClicked()
        {
        }

        /// <summary>
        /// Maps the language codes stored in Settings.UILanguage to the names shown in the picker;
        /// LanguageList exposes only the names, so a picker index follows this dictionary's
        /// enumeration order.
        /// </summary>
        public static Dictionary<string, string> _languageList = new Dictionary<string, string>()
            {
                { "EN", "English" }, { "NL", "Nederlands" }, { "PL", "Polski" }, {"TR", "Türkçe"}, {"DE", "Deutsch"}
            };

        public List<string> LanguageList 
        {
            get { return _languageList.Values.ToList(); }
        }

        public string SelectedLanguage
        {
            get
            {
                // _settings is filled asynchronously by ReloadSettings; until that finishes the
                // fallback is shown, and ReloadSettings then refreshes the bindings.
                if (_settings != null && _languageList.ContainsKey(_settings.UILanguage))
                    return _languageList[_settings.UILanguage];
                return _languageList.First().Value;
            }
            set
            {
                // Reverse lookup from display name to code, so "Polski" gives the key "PL"; an
                // unknown name yields the default pair, whose Key is null, and UILanguage is left
                // unchanged.
                var l = _languageList.FirstOrDefault(p => p.Value == value);
                if (l.Key != null)
                {
                    _settings.UILanguage = l.Key;
                }
                RaisePropertyChanged(() => SelectedLanguage);
                Call_SomethingChanged();
            }
        }

        public int SelectedLanguageIndex
        {
            get { return LanguageList.IndexOf(SelectedLanguage); }
            set
            {
                // The index becomes a display name, so 2 gives "Polski", and the SelectedLanguage
                // setter then stores the matching code and saves.
                SelectedLanguage = LanguageList[value];
                RaisePropertyChanged(() => SelectedLanguageIndex);
                _converter = new MvxLanguageConverter();
                Call_SomethingChanged();
            }
        }

        private async void ReloadSettings()
        {
			_settings = await _settingsService.GetSettings ();
			// Refreshes every binding now that _settings is filled, replacing the fallback values
			// shown before.
			this.RaiseAllPropertiesChanged();
        }

        public string VersionNumber
        {
            get { return "V4.8"; }
        }

        public IMvxCommand SaveCommand
        {
            get
            {
                return new MvxCommand(() => 
                    {
						_settingsService.SaveSettings(_settings);
                        this.RaiseAllPropertiesChanged();
                    });
            }
        }

		public IMvxCommand CancelCommand
		{
			get
			{
				return new MvxCommand(() =>
					{
						this.Close(this); // Close the view
					});
			}
		}

        public async Task<string> GetShareText()
        {
			var settings = await _settingsService.GetSettings();
            // The lowercased code fills the second placeholder of the ShareText template, so "NL"
            // becomes "nl"; the customer number fills the first.
            var language = settings.UILanguage.ToLower();

            return String.Format(GetSharedText("ShareText"), Mvx.Resolve<IBackendService>().CustomerNumber, language);
        }

        private void Call_SomethingChanged()
        {
            // Saves on every change, so the picker flow needs no separate save step.
            SaveCommand.Execute();

            if (this.SomethingChanged != null)
                this.SomethingChanged();
        }

        public Action SomethingChanged { get; set; }

		public IMvxCommand AccountCommand
		{
			get
			{
				return new MvxCommand(() =>
					{
						ShowLoading ();
						_settingsService.ShowWebPage ("https://account.callservice.example/?lang={0}&token={1}", IncludeInUrl.includeLanguageAndToken, HideLoading);
					});
			}
		}

		public IMvxCommand TariffCommand
		{
			get
			{
				return new MvxCommand(() =>
					{
						_settingsService.ShowWebPage ("https://account.callservice.example/?lang={0}&token={1}&next=tarieven", IncludeInUrl.includeLanguageAndToken, HideLoading);
					});
			}
		}

		public IMvxCommand TopUpCreditCommand
		{
			get
			{
				return new MvxCommand(() =>
					{
						ShowLoading ();
						_settingsService.ShowWebPage("https://account.callservice.example/?lang={0}&token={1}&next=shop", IncludeInUrl.includeLanguageAndToken, HideLoading);
					});
			}
		}

		public IMvxCommand FAQCommand
		{
			get
			{
				return new MvxCommand(() =>
					{
						ShowLoading ();
						_settingsService.ShowWebPage("https://callservice.example/veelgestelde-vragen?lang={0}&token={1}", IncludeInUrl.includeLanguageAndToken, HideLoading);
					});
			}
		}

		private bool _blocked;
    }
}

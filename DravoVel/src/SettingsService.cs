/*
 * Persists a single Settings record through IStorageService and loads the UI text resources for
 * its language. GetSettings reads the record stored under key 1, or returns fresh defaults without
 * saving them. SaveSettings reloads resources when the language changed, stores the record and
 * registers StartViewModel as the app start. ShowWebPage fills a URL format string with the
 * language and, optionally, an authentication token before opening the browser.
 */
namespace DravoVel
{
    using MvvmCross.Core.ViewModels;
    using MvvmCross.Platform;
    using MvvmCross.Platform.Core;
    using MvvmCross.Plugins.WebBrowser;
    using System;
    using System.Globalization;
    using System.Threading.Tasks;
    using DravoVel.Core.Models;

    public class SettingsService : ISettingsService
    {
        IStorageService _storageService;

        public SettingsService(IStorageService storageService)
        {
            _storageService = storageService;
        }

        public async Task<Settings> GetSettings()
        {
            Settings settings;
            var conn = await _storageService.GetConnection();
            // The record is looked up by primary key 1; a missing record yields an unsaved default
            // Settings.
            settings = conn.Find<Settings>(1);
            if (settings == null)
            {
                settings = new Settings();
            }
            return settings;
        }

        public async void SaveSettings(Settings settings)
        {
            var storedSetting = await GetSettings();
            // The stored record is read before the write below, so the comparison is against the
            // previous language.
            if (storedSetting.UILanguage != settings.UILanguage)
            {
                ReLoadResources(settings);
            }

            var conn = await _storageService.GetConnection();
            conn.InsertOrReplace(settings);

            // Registers MvxAppStart<StartViewModel> as the IMvxAppStart singleton after saving.
            Mvx.RegisterSingleton<IMvxAppStart>(new MvxAppStart<StartViewModel>());
        }

        private async void ReLoadResources(Settings settings)
        {
            var language = settings.UILanguage;
            if (string.IsNullOrEmpty(language))
            {
                // An empty language falls back to the device UI culture, upper-cased, e.g. "de"
                // becomes "DE"; a code missing from SettingsViewModel._languageList becomes "EN".
                // The chosen code is then saved.
                language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToUpper();
                if (!SettingsViewModel._languageList.ContainsKey(language))
                {
                    language = "EN";
                }

                settings.UILanguage = language;
                var conn = await _storageService.GetConnection();
                conn.InsertOrReplace(settings);
            }

            var textProviderBuilder = new TextProviderBuilder();
            textProviderBuilder.LoadResources(language);

            // The new text provider is registered before the translation service is reset.
            Mvx.RegisterSingleton(textProviderBuilder.TextProvider);
            Mvx.Resolve<ITranslationService>().Reset();
        }

        public async void LoadLanguageResource()
        {
            var settings = await GetSettings();
            ReLoadResources(settings);
        }

        public async void ShowWebPage(string url, IncludeInUrl includeInUrl = IncludeInUrl.IncludeLanguage, Action closeLoading = null)
        {
            var settings = await GetSettings();

            if (includeInUrl == IncludeInUrl.IncludeLanguage)
            {
                var language = settings.UILanguage.ToLower();
                // The URL is a format string: {0} receives the lower-cased language, e.g. "NL"
                // becomes "nl".
                url = string.Format(url, language);
            }
            else if (includeInUrl == IncludeInUrl.includeLanguageAndToken)
            {
                // Requests a token with the stored account and password; in the callback, {1} gets
                // the token on success or an empty string otherwise.
                await Mvx.Resolve<IDravoVelService>().GetAuthenticationToken(new AuthenticateModel(settings.UserAccount, settings.Password, string.Empty), r =>
                {
                    var language = settings.UILanguage.ToLower();
                    if (r.Success && r.Obj.success)
                    {
                        url = string.Format(url, language, r.Obj.token);
                    }
                    else
                    {
                        url = string.Format(url, language, string.Empty);
                    }

                    if (closeLoading != null)
                    {
                        closeLoading();
                    }

                    // Opening the browser inside the callback is dispatched to the main thread.
                    Mvx.Resolve<IMvxMainThreadDispatcher>().RequestMainThreadAction(() => Mvx.Resolve<IMvxWebBrowserTask>().ShowWebPage(url));
                });

                // Returns so the plain-language path below does not open the page a second time.
                return;
            }

            if (closeLoading != null)
            {
                closeLoading();
            }

            Mvx.Resolve<IMvxWebBrowserTask>().ShowWebPage(url);
        }
    }
}

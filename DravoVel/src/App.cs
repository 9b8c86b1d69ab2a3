/*
 * Sets up the app at startup: it registers the JSON converter, REST client and service singletons
 * in the MvvmCross container, loads the language resource, then makes StartViewModel the first
 * screen.
 */
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;
using DravoVel.Core;
using DravoVel.Core.Models;
using MvvmCross.Platform.Plugins;
using MvvmCross.Localization;
using MvvmCross.Platform.Platform;

namespace DravoVel
{
    public class App : MvxApplication
    {
		public App()
        {
			// Must run first, because InitializeText resolves ISettingsService, which exists only
			// after the Service registrations below are made.
			InitializeServices ();

			InitializeText();

			this.RegisterAppStart<StartViewModel>();
        }

        void InitializeText()
        {
            Mvx.Resolve<ISettingsService>().LoadLanguageResource();
        }

		void InitializeServices()
		{
			Mvx.RegisterSingleton<IMvxJsonConverter> (() => { return new CustomMvxJsonConverter (); });
			Mvx.RegisterSingleton<MvvmCross.Plugins.Network.Rest.IMvxJsonRestClient> (() => { return new ModernJsonRestClient (); });

			CreatableTypes().EndingWith("Service").AsInterfaces().RegisterAsLazySingleton();
		}
    }
}

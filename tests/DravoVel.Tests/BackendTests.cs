/*
 * Runs the app against one backend process, shared by every test in the class through the xUnit
 * class fixture. It is seeded with a status 1 account that has credit and calls, and a status 0
 * account that still needs activation. The constructor points DRAVOVEL_BACKEND_URL at that process
 * before any Start, so logins, account creation, activation, credit and recent calls go over HTTP.
 * Results are awaited by polling alerts, shown view models, the server's log or the app's output.
 * Some tests switch the URL to NoServer partway through to check the offline messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using DravoVel.Core.Models;
using MvvmCross.Platform;
using Xunit;

namespace DravoVel.Tests
{
	// Everything that goes through the backend, on its stand-in.
	public class BackendTests : AppTest, IClassFixture<BackendTests.Server>
	{
		/// <summary>
		/// The demo account's caller id is +31612345678, which sets the region for callable
		/// numbers, and its two calls feed the recent-calls test.
		/// </summary>
		const string Seed = "{\"accounts\": [" +
			"{\"email\": \"demo@dravovel.example\", \"password\": \"secret\", \"callerid\": \"+31612345678\", \"status\": 1, \"credit\": 12.5, \"calls\": [" +
			"{\"source\": \"020 123 4567\", \"destination\": \"+31612345678\", \"time\": \"2024-05-02T09:30:00Z\"}," +
			"{\"source\": \"+49 30 12345678\", \"destination\": \"+31612345678\", \"time\": \"2024-05-01T17:05:00Z\"}]}," +
			"{\"email\": \"pending@dravovel.example\", \"password\": \"secret\", \"callerid\": \"+31612345678\", \"status\": 0}]}";

		// Nothing listens on port 1, so requests there fail as without a connection.
		const string NoServer = "http://127.0.0.1:1";

		/// <summary>
		/// Server binds the seed into a constructor with no arguments so that xUnit can build it as
		/// the class fixture.
		/// </summary>
		public class Server : BackendServer
		{
			public Server () : base (Seed) { }
		}

		/// <summary>
		/// Passes token requests on to the app's service and notes their type and outcome.
		/// </summary>
		class Tokens : IDravoVelService
		{
			/// <summary>
			/// The app's service is resolved when Tokens is built, before Tokens replaces it in the
			/// container, so calls are passed to the original.
			/// </summary>
			readonly IDravoVelService _service = Mvx.Resolve<IDravoVelService> ();
			public readonly List<string> Fetched = new List<string> ();

			public Task GetAuthenticationToken (AuthenticateModel model, Action<Result<AuthenticationResult>> result)
			{
				return _service.GetAuthenticationToken (model, r => {
					// Each entry is the request type followed by whether a non-empty token came
					// back, for example register True; the lock guards against the callback
					// running on another thread.
					lock (Fetched)
						Fetched.Add (model.type + " " + (r.Success && r.Obj.success && r.Obj.token?.Length > 0));
					result (r);
				});
			}
		}

		readonly Server _server;

		public BackendTests (Server server)
		{
			_server = server;
			// AppTest's constructor runs first and clears this variable, so it must be set here,
			// before any Start.
			Environment.SetEnvironmentVariable ("DRAVOVEL_BACKEND_URL", server.Url);
		}

		static string Text (string key)
		{
			return Mvx.Resolve<ITranslationService> ().GetSharedText (key);
		}

		bool Shows<T> ()
		{
			return App.WaitUntil (() => App.View.Current is T);
		}

		bool Alerted (string text)
		{
			return App.WaitUntil (() => LastAlert == text);
		}

		void LogIn (string email, string password = "secret")
		{
			Start ().Run ("LoginCommand", "UserName = " + email, "Password = " + password, "LoginCommand");
		}

		/// <summary>
		/// The last activation code the server logged for the email, once it is not the old one.
		/// </summary>
		string Code (string email, string old = null)
		{
			string code = null;
			// Polls the server log until a six-digit code for exactly this email appears that
			// differs from old; Regex.Escape keeps the dots in the email literal.
			Assert.True (App.WaitUntil (() => {
				lock (_server.Log)
					code = _server.Log.Select (l => Regex.Match (l, "^activation code for " + Regex.Escape (email) + ": (\\d{6})$"))
						.LastOrDefault (m => m.Success)?.Groups [1].Value;
				return code != null && code != old;
			}));
			return code;
		}

		/// <summary>
		/// The web pages the app opened, with each token shown as T.
		/// </summary>
		string[] Pages ()
		{
			string output;
			lock (App.Output)
				output = Output.ToString ();
			// Each 32-hex-digit token is replaced by T, so the expected URLs do not depend on
			// which token was issued.
			return Regex.Matches (output, "-> open (\\S+)").Select (m => Regex.Replace (m.Groups [1].Value, "token=[0-9a-f]{32}", "token=T")).ToArray ();
		}

		[Fact]
		public async Task CreateAccountRefusesAUsedEmailThenMakesTheAccountLogsInAndOpensActivation ()
		{
			Start ();
			var tokens = new Tokens ();
			// Registering Tokens after Start routes the app's later token requests through it.
			Mvx.RegisterSingleton<IDravoVelService> (tokens);
			App.Run ("CreateAccountCommand", "Email = demo@dravovel.example", "TelephoneLandNumber = 0031", "Telephone = 612345678",
				"Password = geheim", "Password2 = geheim", "CreateAccountCommand");
			Assert.True (App.WaitUntil (() => App.Dialogs.PendingConfirm != null));
			App.Run ("y");
			// This email already exists in the seed, so the backend refuses it and the form stays
			// on screen.
			Assert.True (Alerted (Text ("error_code_email_used")));
			Current<CreateAccountViewModel> ();

			App.Run ("Email = new@dravovel.example", "CreateAccountCommand");
			Assert.True (App.WaitUntil (() => App.Dialogs.PendingConfirm != null));
			App.Run ("y");
			Assert.True (Shows<ActivationViewModel> ());
			Code ("new@dravovel.example");
			// The customer number comes back from registration and must be all digits.
			Assert.Matches ("^\\d+$", Mvx.Resolve<IBackendService> ().CustomerNumber);
			Assert.True (App.WaitUntil (() => { lock (tokens.Fetched) return tokens.Fetched.Count > 0; }));
			// Exactly one token was fetched, of type register and with a non-empty token.
			Assert.Equal ("register True", Assert.Single (tokens.Fetched));
			App.WaitIdle ();
			var settings = await Mvx.Resolve<ISettingsService> ().GetSettings ();
			Assert.Equal ("new@dravovel.example", settings.UserAccount);
			// The new credentials are stored, so a later start can log in with them.
			Assert.Equal ("geheim", settings.Password);
		}

		[Fact]
		public void ActivationRefusesAWrongCodeRenewsItAndWithTheRightOneOpensTheMainScreen ()
		{
			LogIn ("pending@dravovel.example");
			Assert.True (Shows<ActivationViewModel> ());
			var activation = Current<ActivationViewModel> ();
			var first = Code ("pending@dravovel.example");
			// 000000 is refused; after RenewCodeCommand the first code is refused too, and only
			// the renewed code opens the main screen.
			App.Run ("ActivationCode = 000000", "ActivateCommand");
			Assert.True (Alerted (Text ("error_code_wrong_code")));

			App.Run ("RenewCodeCommand");
			Assert.True (Alerted (activation.GetText ("CodeRenewed")));
			var renewed = Code ("pending@dravovel.example", first);
			App.Run ("ActivationCode = " + first, "ActivateCommand");
			Assert.True (Alerted (Text ("error_code_wrong_code")));
			App.Run ("ActivationCode = " + renewed, "ActivateCommand");
			Assert.True (Shows<MainViewModel> ());
		}

		[Fact]
		public void LoginWithAWrongPasswordShowsFailedLoginAndWithTheRightOneTheMainScreen ()
		{
			LogIn ("demo@dravovel.example", "wrong");
			Assert.True (Alerted (Text ("failed_login")));
			Current<LoginViewModel> ();
			App.Run ("Password = secret", "LoginCommand");
			Assert.True (Shows<MainViewModel> ());
		}

		[Fact]
		public async Task StartLogsInWithStoredCredentialsAndShowsTheButtonsWhenTheyFail ()
		{
			LogIn ("demo@dravovel.example");
			Assert.True (Shows<MainViewModel> ());
			Start ();
			Assert.True (Shows<MainViewModel> ());
			// The second start logs in from the stored credentials without passing through the
			// login screen.
			Assert.DoesNotContain (App.View.Requests, r => r.ViewModelType == typeof (LoginViewModel));

			var settingsService = Mvx.Resolve<ISettingsService> ();
			var settings = await settingsService.GetSettings ();
			// With the stored password changed, the automatic login fails, so the start screen
			// alerts failed_login and shows its buttons.
			settings.Password = "changed";
			settingsService.SaveSettings (settings);
			Start ();
			Assert.True (Alerted (Text ("failed_login")));
			Assert.True (App.WaitUntil (() => Current<StartViewModel> ().ShowActionButtons));
		}

		[Fact]
		public void CreditShowsOnTheMainScreenAndDialerAndUpdateCreditsFetchesItAgain ()
		{
			LogIn ("demo@dravovel.example");
			Assert.True (Shows<MainViewModel> ());
			var main = Current<MainViewModel> ();
			// The expected text is the shared credit format filled with the seed's 12.5.
			var credit = string.Format (Text ("credit"), 12.5m);
			Assert.True (App.WaitUntil (() => main.CreditText == credit));
			// Clearing Credit first shows that UpdateCredits fetches the value again instead of
			// keeping the old one.
			App.Run ("Credit =", "UpdateCredits");
			Assert.True (App.WaitUntil (() => main.CreditText == credit));

			App.Run ("open DialerTab");
			Assert.True (App.WaitUntil (() => main.DialerTab.CreditText == credit));

			// Once the URL points at NoServer, the next UpdateCredits fails with the no_internet
			// alert.
			Environment.SetEnvironmentVariable ("DRAVOVEL_BACKEND_URL", NoServer);
			App.Run ("back", "UpdateCredits");
			Assert.True (Alerted (Text ("no_internet")));
		}

		/// <summary>
		/// With caller id +31612345678, a national number gets +31 in place of its leading 0, an
		/// international one loses its spaces, and 06-123 keeps only its digits.
		/// </summary>
		[Theory]
		[InlineData ("020-123 4567", "+31201234567")]
		[InlineData ("+49 30 12345678", "+493012345678")]
		[InlineData ("06-123", "06123")]
		public async Task CallableNumbersAreReadInTheCallerIdsRegion (string number, string callable)
		{
			LogIn ("demo@dravovel.example");
			Assert.True (Shows<MainViewModel> ());
			Assert.Equal (callable, await Mvx.Resolve<IContactsService> ().GetCallableNumber (number));
		}

		[Fact]
		public void RecentCallsAreMatchedToDeviceContactsAndShowNoConnectionWithoutAServer ()
		{
			Contacts ("Johan: 020 123 4567", "Anna: +31 6 1234 5678");
			LogIn ("demo@dravovel.example");
			Assert.True (Shows<MainViewModel> ());
			App.Run ("open RecentContactsTab");
			var recent = Current<RecentContactsViewModel> ();
			Assert.True (App.WaitUntil (() => recent.Contacts?.Count == 2));
			// 020 123 4567 matches Johan; the +49 number matches no contact, so its name is null.
			Assert.Equal (new[] { "Johan", null }, recent.Contacts.Select (c => c.Name));
			Assert.Equal (new[] { "+31201234567", "+493012345678" }, recent.Contacts.Select (c => c.FormattedPhoneNumber));

			// Without a server, opening the tab shows no_connection and reports an empty list.
			Environment.SetEnvironmentVariable ("DRAVOVEL_BACKEND_URL", NoServer);
			App.Run ("open RecentContactsTab");
			Assert.True (App.WaitUntil (() => recent.EmptyListText == Text ("no_connection")));
			Assert.True (recent.ListIsEmpty);
		}

		[Fact]
		public void SettingsPagesOpenWithLanguageAndTokenAndTheLostPasswordPageWithTheLanguage ()
		{
			LogIn ("demo@dravovel.example");
			Assert.True (Shows<MainViewModel> ());
			// The four pages carry lang=en and a token; they are compared after sorting, so the
			// order they open in does not matter.
			App.Run ("open SettingsTab", "AccountCommand", "TariffCommand", "TopUpCreditCommand", "FAQCommand");
			Assert.True (App.WaitUntil (() => Pages ().Length == 4));
			Assert.Equal (new[] {
				"https://account.callservice.example/?lang=en&token=T",
				"https://account.callservice.example/?lang=en&token=T&next=shop",
				"https://account.callservice.example/?lang=en&token=T&next=tarieven",
				"https://callservice.example/veelgestelde-vragen?lang=en&token=T" }, Pages ().OrderBy (p => p, StringComparer.Ordinal));

			// After switching to Nederlands the account page uses lang=nl; the lost-password page
			// carries the language but no token.
			App.Run ("SelectedLanguage = Nederlands", "AccountCommand");
			Assert.True (App.WaitUntil (() => Pages ().Length == 5));
			Assert.Equal ("https://account.callservice.example/?lang=nl&token=T", Pages ().Last ());
			Show<LoginViewModel> ();
			App.Run ("LostPasswordCommand");
			Assert.True (App.WaitUntil (() => Pages ().Length == 6));
			Assert.Equal ("https://account.example/reset-password/?lang=nl", Pages ().Last ());
		}

		[Fact]
		public async Task TheShareTextCarriesTheCustomerNumber ()
		{
			LogIn ("demo@dravovel.example");
			Assert.True (Shows<MainViewModel> ());
			var share = await Current<MainViewModel> ().SettingsTab.GetShareText ();
			// ShareText is filled with the demo account's customer number and the language code
			// en.
			Assert.Equal (string.Format (Text ("ShareText"), "100001", "en"), share);
		}
	}
}

/*
 * Drives the app through Setup's line commands while DRAVOVEL_BACKEND_URL stays unset, and checks
 * what the screens, dialogs, storage and contacts service end up holding. Each test gets a fresh
 * temporary data folder from AppTest. Some tests call Start again on that folder to check that the
 * language, favourites and cached contacts persist. Work that finishes asynchronously is awaited
 * with WaitUntil polls, and Current asserts the type of the view model on screen.
 */
using System.Collections.Generic;
using System.Linq;
using DravoVel.Core.Models;
using MvvmCross.Platform;
using Xunit;

namespace DravoVel.Tests
{
	// The app without a backend (its requests fail as with no internet).
	public class AppTests : AppTest
	{
		[Fact]
		public void StartWithoutStoredCredentialsShowsTheActionButtons ()
		{
			// Print writes the current view model's properties and command list to Output, and the
			// asserts below search that text.
			Start ().Print ();
			Assert.True (Current<StartViewModel> ().ShowActionButtons);
			Assert.Contains ("CreateAccountText = Create account", Output.ToString ());
			Assert.Contains ("commands: CreateAccountCommand, LoginCommand", Output.ToString ());
		}

		[Fact]
		public void CreateAccountFormChecksFieldsAndConfirmsTheE164Number ()
		{
			// The first CreateAccountCommand opens the form, and the following lines set its
			// fields, leaving Password2 empty.
			Start ().Run ("CreateAccountCommand", "Email = new@dravovel.example", "TelephoneLandNumber = 0031", "Telephone = 612345678", "Password = secret");
			var form = Current<CreateAccountViewModel> ();
			App.Run ("CreateAccountCommand");
			// With Password2 still empty, the FillAllFields alert is shown before the passwords
			// are compared.
			Assert.Equal (form.GetText ("FillAllFields"), LastAlert);

			App.Run ("Password2 = other", "CreateAccountCommand");
			// Once every field is filled but the two passwords differ, the SamePassword alert is
			// shown instead.
			Assert.Equal (form.GetText ("SamePassword"), LastAlert);

			App.Run ("Password2 = secret", "CreateAccountCommand");
			// Land code 0031 and 612345678 are combined into the E.164 form +31612345678 in the
			// confirm message.
			Assert.Contains ("+31612345678", App.Dialogs.PendingConfirm.Message);
			// Answering n closes the confirm and keeps the same form instance current.
			App.Run ("n");
			Assert.Null (App.Dialogs.PendingConfirm);
			Assert.Same (form, App.View.Current);
		}

		[Fact]
		public void DialerEditsTheNumberAndCallsIt ()
		{
			Start ();
			Show<MainViewModel> ();
			// While GetCursorPosition is not set, each NumPadClick appends its digit, so 1, 2 and
			// 3 give 123.
			App.Run ("open DialerTab", "NumPadClick 1", "NumPadClick 2", "NumPadClick 3");
			var dialer = Current<DialerViewModel> ();
			Assert.Equal ("123", dialer.NumberToCall);

			// With the cursor at 1, the digit goes after the first character, so 123 becomes 1923,
			// and BackSpace removes the character before the cursor, giving 923.
			dialer.GetCursorPosition = () => 1;
			App.Run ("NumPadClick 9");
			Assert.Equal ("1923", dialer.NumberToCall);
			App.Run ("BackSpaceClick");
			Assert.Equal ("923", dialer.NumberToCall);
			dialer.GetCursorPosition = null;
			// Without a cursor, BackSpace drops the last character. A typed number is filtered
			// down to digits, +, # and *, so +31 (6) ab-12#* becomes +31612#*.
			App.Run ("BackSpaceClick", "NumberToCall = +31 (6) ab-12#*");
			Assert.Equal ("+31612#*", dialer.NumberToCall);
			App.Run ("EraseEverythingClick");
			Assert.Equal ("", dialer.NumberToCall);
			// At 15 characters the number is full, so the extra 6 is ignored.
			App.Run ("NumberToCall = 123456789012345", "NumPadClick 6");
			Assert.Equal ("123456789012345", dialer.NumberToCall);

			// Calling shows CallerWaitViewModel with a Contact holding the raw number, and then
			// clears the dialer.
			App.Run ("NumberToCall = 0612345678", "CallNumberCommand");
			var request = App.View.Requests.Last ();
			Assert.Equal (typeof (CallerWaitViewModel), request.ViewModelType);
			Assert.Equal ("0612345678", Assert.IsType<Contact> (request.Parameters).PhoneNumber);
			Assert.Equal ("", dialer.NumberToCall);
		}

		[Fact]
		public void ContactsComeFromTheCacheThenTheDeviceAndAreSearchedSelectedAndFavoured ()
		{
			// Bob has no number, so he gives no row; Johan's two numbers give two rows, and the
			// rows are ordered by name.
			Contacts ("Johan: 020 123 4567, 06-87654321", "Anna: +31 6 1234 5678", "Bob:");
			Start ();
			Show<MainViewModel> ();
			App.Run ("open ContactsTab");
			var contacts = Current<ContactsViewModel> ();
			Assert.True (App.WaitUntil (() => contacts.Contacts?.Count == 3));
			Assert.Equal (new[] { "Anna", "Johan", "Johan" }, contacts.Contacts.Select (c => c.DisplayName));
			// For Anna's +31 6 1234 5678, the plus becomes 00 and the spaces go.
			Assert.Equal ("0031612345678", contacts.Contacts[0].FormattedPhoneNumber);

			// The search ignores case, so ANN leaves only Anna, who is selected and then stored in
			// the FavoriteContact table.
			App.Run ("SearchQuery = ANN", "ItemClickCommand Contacts[0]", "SetFavoriteCommand");
			Assert.Equal ("Anna", Assert.Single (contacts.Contacts).DisplayName);
			Assert.True (contacts.SelectedContact.IsSelected);
			var stored = Mvx.Resolve<IStorageService> ().GetConnection ().Result.Table<FavoriteContact> ().ToList ();
			Assert.Equal ("Anna", Assert.Single (stored).DisplayName);

			// The device's contacts are read once a run; after a restart the cached contacts show
			// first, then the device's.
			Contacts ("Carl: 0201111111");
			// The service still returns the three rows read at start and does not include Carl.
			Assert.Equal (3, Mvx.Resolve<IContactsService> ().GetContactList ().Result.Count);
			Start ();
			var tab = Show<MainViewModel> ().ContactsTab;
			var shown = new List<string> ();
			// Each change of Contacts is recorded as a name list, so the order in which the cached
			// list and the device list arrive can be checked.
			tab.PropertyChanged += (s, e) => { if (e.PropertyName == "Contacts") shown.Add (string.Join (",", tab.Contacts.Select (c => c.DisplayName))); };
			App.Run ("open ContactsTab");
			Assert.True (App.WaitUntil (() => shown.LastOrDefault () == "Carl"));
			Assert.Equal ("Anna,Johan,Johan", shown.First ());
		}

		[Fact]
		public void FavouritesAreListedRemovedAndCalled ()
		{
			Contacts ("Anna: +31 6 1234 5678", "Johan: 0201234567");
			Start ();
			Show<MainViewModel> ();
			App.Run ("open ContactsTab");
			Assert.True (App.WaitUntil (() => Current<ContactsViewModel> ().Contacts?.Count == 2));
			// Johan is favoured before Anna, yet the assert below expects Anna listed first.
			App.Run ("ItemClickCommand Contacts[1]", "SetFavoriteCommand", "ItemClickCommand Contacts[0]", "SetFavoriteCommand", "open FavoritesTab");
			var favourites = Current<FavoritesViewModel> ();
			Assert.True (App.WaitUntil (() => favourites.Contacts?.Count == 2));
			Assert.Equal (new[] { "Anna", "Johan" }, favourites.Contacts.Select (c => c.DisplayName));

			// Calling a favourite passes the FavoriteContact itself as the request parameter.
			App.Run ("ItemClickCommand Contacts[1]", "CallContactCommand");
			Assert.Equal ("Johan", Assert.IsType<FavoriteContact> (App.View.Requests.Last ().Parameters).DisplayName);
			// Johan is still selected, so he is the one removed, which leaves Anna.
			App.Run ("UnSetFavoriteCommand");
			Assert.True (App.WaitUntil (() => favourites.Contacts.Count == 1));
			Assert.Equal ("Anna", favourites.Contacts[0].DisplayName);
		}

		[Fact]
		public void LanguageChangeIsPersistedReloadsTextsAndSurvivesARestart ()
		{
			Start ();
			Show<MainViewModel> ();
			App.Run ("open SettingsTab", "SelectedLanguage = Deutsch");
			var settings = Current<SettingsViewModel> ();
			// For Deutsch the shared text of call stays Call, while Nederlands switches it to
			// Bellen and stores NL as UILanguage.
			Assert.Equal ("Call", settings.GetSharedText ("call"));
			App.Run ("SelectedLanguage = Nederlands");
			Assert.Equal ("Bellen", settings.GetSharedText ("call"));
			Assert.Equal ("NL", Mvx.Resolve<ISettingsService> ().GetSettings ().Result.UILanguage);

			// After a restart the start screen reads the stored language and shows the Dutch logo
			// and Dutch button text.
			Start ();
			var start = Current<StartViewModel> ();
			Assert.True (start.ShowDutchLogo);
			Assert.Equal ("Account aanmaken", start.CreateAccountText);
		}

		/// <summary>
		/// Without a caller id, a leading + becomes 00, a (0) after the country code is dropped,
		/// and spaces, dashes, parentheses and no-break spaces are stripped, while letters stay.
		/// </summary>
		[Theory]
		[InlineData ("+31 6 1234-5678", "0031612345678")]
		[InlineData ("+31 (0)6 12345678", "0031612345678")]
		[InlineData ("(020) 123-4567", "0201234567")]
		[InlineData ("020 (home)", "020home")]
		[InlineData ("06\u00A012345678", "0612345678")]
		public void CallableNumberWithoutCallerIdFollowsTheFallbackRules (string number, string callable)
		{
			Start ();
			Assert.Equal (callable, Mvx.Resolve<IContactsService> ().GetCallableNumber (number).Result);
		}
	}
}

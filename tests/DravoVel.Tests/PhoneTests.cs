/*
 * Tests the call flow end to end: each test logs in with a seeded account, dials a local number
 * from the dialer and checks the call screen, alerts, phone registration and the plugin's trace
 * lines. xUnit shares one Server across the class and builds a new instance per test, whose
 * constructor points the app at that server and starts capturing trace output that tests poll with
 * App.WaitUntil.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Com.Valterel;
using DravoVel.Plugins;
using MvvmCross.Platform;
using Xunit;

namespace DravoVel.Tests
{
	// Calls through the phone plugin on the engine's stand-in, with the backend's stand-in.
	public class PhoneTests : AppTest, IClassFixture<PhoneTests.Server>, IDisposable
	{
		/// <summary>
		/// Both accounts share the password Call uses; only credit differs, 5 against 0, which
		/// separates the dialled call from the declined one.
		/// </summary>
		const string Seed = "{\"accounts\": [" +
			"{\"email\": \"rich@dravovel.example\", \"password\": \"secret\", \"callerid\": \"+31612345678\", \"status\": 1, \"credit\": 5}," +
			"{\"email\": \"broke@dravovel.example\", \"password\": \"secret\", \"callerid\": \"+31612345678\", \"status\": 1, \"credit\": 0}]}";

		public class Server : BackendServer
		{
			public Server () : base (Seed) { }
		}

		class TraceLines : TraceListener
		{
			public readonly List<string> Lines = new List<string> ();
			/// <summary>
			/// WriteLine goes through Write so both land in one list; the lock pairs with the one
			/// in Lines because messages can arrive while a test is reading.
			/// </summary>
			public override void Write (string message) { lock (Lines) Lines.Add (message); }
			public override void WriteLine (string message) { Write (message); }
		}

		readonly TraceLines _trace = new TraceLines ();

		public PhoneTests (Server server)
		{
			// Must be set before Start so the app talks to this fixture's server; the
			// registration-failure test swaps in a server of its own.
			Environment.SetEnvironmentVariable ("DRAVOVEL_BACKEND_URL", server.Url);
			ValteRelSdk.FarEnd = "answer";
			Trace.Listeners.Add (_trace);
		}

		void IDisposable.Dispose ()
		{
			Trace.Listeners.Remove (_trace);
			// Resolves to the inherited Dispose, since this explicit implementation cannot be
			// called by that name.
			Dispose ();
		}

		string[] Lines (string prefix)
		{
			lock (_trace.Lines)
				return _trace.Lines.Where (l => l.StartsWith (prefix)).ToArray ();
		}

		bool Traced (string line)
		{
			return App.WaitUntil (() => Lines (line).Any ());
		}

		static IPhoneService Phone {
			get { return Mvx.Resolve<IPhoneService> (); }
		}

		static string Text (string key)
		{
			return Mvx.Resolve<ITranslationService> ().GetSharedText (key);
		}

		/// <summary>
		/// Logs in and calls a local number from the dialer.
		/// </summary>
		void Call (string user, params string[] then)
		{
			Start ().Run ("LoginCommand", "UserName = " + user, "Password = secret", "LoginCommand");
			Assert.True (App.WaitUntil (() => App.View.Current is MainViewModel));
			// Extra commands run right after CallNumberCommand in the same run, which lets a test
			// close the call screen before the number is looked up.
			App.Run (new[] { "open DialerTab", "NumberToCall = 0201234567", "CallNumberCommand" }.Concat (then).ToArray ());
			Assert.Equal (typeof (CallerWaitViewModel), App.View.Requests.Last ().ViewModelType);
		}

		CallerWaitViewModel Connected ()
		{
			Call ("rich@dravovel.example");
			Assert.True (Traced ("proxy (onInviteConnected)"));
			return Current<CallerWaitViewModel> ();
		}

		bool CallScreenClosed ()
		{
			// The call screen counts as closed once the main view model is back on top of the
			// stack.
			return App.WaitUntil (() => App.View.Stack.Last () is MainViewModel);
		}

		[Fact]
		public void ACallWithoutCreditIsDeclinedBeforeItIsDialled ()
		{
			Call ("broke@dravovel.example");
			Assert.True (CallScreenClosed ());
			Assert.Equal (Text ("no_credits"), LastAlert);
			Assert.False (Phone.Registered);
			Assert.Empty (Lines ("phone (MakeCall)"));
		}

		[Fact]
		public void ClosingTheCallScreenBeforeTheNumberIsLookedUpPlacesNoCall ()
		{
			Call ("rich@dravovel.example", "CloseCommand");
			Assert.True (CallScreenClosed ());
			Assert.False (Phone.Registered);
			Assert.Empty (Lines ("phone (MakeCall)"));
		}

		[Fact]
		public void ADialerCallRegistersThePhoneAndPlacesTheCallableNumber ()
		{
			Call ("rich@dravovel.example");
			// The local number 0201234567 is expected to be placed as +31201234567, in the first
			// session.
			Assert.True (Traced ("phone (MakeCall): +31201234567, session 1"));
			Assert.True (Phone.Registered);
			Assert.True (Traced ("proxy (onInviteConnected)"));
		}

		[Fact]
		public void TheDialPadSendsItsTonesAndAddsThemToTheLabel ()
		{
			var call = Connected ();
			App.Run ("0123456789*#".Select (key => "NumPadClick " + key).ToArray ());
			// The twelve keys go in order, so codes 0 to 11 map digits to their value, * to 10 and
			// # to 11, each with result 0.
			Assert.Equal (Enumerable.Range (0, 12).Select (code => "phone (SendDialPad): " + code + " on session 1: 0"), Lines ("phone (SendDialPad)"));
			Assert.EndsWith (" +31201234567 0123456789*#...", call.CallingText);
		}

		[Fact]
		public void TheDeclineButtonHangsUpAndClosesTheCallScreen ()
		{
			Connected ();
			App.Run ("CloseCommand");
			Assert.True (Traced ("phone (EndCall): session 1: 0"));
			Assert.True (CallScreenClosed ());
		}

		[Theory]
		[InlineData ("hangup:0.1", "call_ended", true)]
		[InlineData ("reject:486", null, true)]
		[InlineData ("reject:503", "no_internet", false)]
		public void TheFarEndEndingTheCallClosesTheCallScreen (string farEnd, string alert, bool registered)
		{
			// A hangup gives call_ended, a 486 rejection gives no alert, and a 503 rejection gives
			// no_internet and unregisters the phone.
			ValteRelSdk.FarEnd = farEnd;
			Call ("rich@dravovel.example");
			Assert.True (CallScreenClosed ());
			lock (App.Dialogs.Alerts)
				Assert.Equal (alert == null ? null : Text (alert), App.Dialogs.Alerts.LastOrDefault (a => a != Text ("microphone_permission")));
			Assert.True (App.WaitUntil (() => Phone.Registered == registered));
		}

		[Fact]
		public void ARegistrationFailureWhileIdleClosesTheCallScreen ()
		{
			// An empty SIP server makes registration fail, so the call screen closes with nothing
			// dialled.
			using (var server = new BackendServer (Seed, sipServer: "")) {
				Environment.SetEnvironmentVariable ("DRAVOVEL_BACKEND_URL", server.Url);
				Call ("rich@dravovel.example");
				Assert.True (CallScreenClosed ());
				Assert.False (Phone.Registered);
				Assert.Empty (Lines ("phone (MakeCall)"));
			}
		}
	}
}

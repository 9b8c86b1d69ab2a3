/*
 * Drives a VoIP engine for phone calls. The constructor routes the engine's callbacks through the
 * proxy into the Registered flag and the two public actions. ConfigureVoip restarts the engine and
 * asks it to register; the answer arrives later through the proxy. MakeCall stores the engine's
 * session number, and EndCall and SendDialPad act on that stored session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DravoVel.Core.Models;
using MvvmCross.Platform;
using Plugin.Contacts;
using ValteRel;
using ValteRel.Android;

namespace DravoVel.Plugins.Droid
{
	/// <summary>
	/// The phone service on ValteRelLib; the engine's events arrive through ValteRelProxy. Calls,
	/// tones and hang-ups are traced with the engine's answers.
	/// </summary>
	public class PhoneService : IPhoneService
	{
		readonly ValteRelProxy proxy = new ValteRelProxy ();
		readonly IValteRelLib lib;
		/// <summary>
		/// Read without a lock while the proxy's callbacks set it.
		/// </summary>
		volatile bool registered;
		/// <summary>
		/// Stays -1 until MakeCall stores the engine's answer; EndCall and SendDialPad use it as it
		/// is.
		/// </summary>
		int session = -1;

		public PhoneService ()
		{
			proxy.Registered = () => registered = true;
			proxy.UnRegistered = () => registered = false;
			// The lambdas read the properties when an event comes in, so handlers set later are
			// used, and a null handler drops the event.
			proxy.CallWasDeclined = reason => CloseCallingView?.Invoke (reason);
			proxy.IncomingError = error => IncomingError?.Invoke (error);
			lib = new ValteRelLib (Android.App.Application.Context, proxy);
		}

		public Action<CallEndedReasonType> CloseCallingView { get; set; }
		public Action<string> IncomingError { get; set; }

		public bool Registered {
			get { return registered; }
		}

		/// <summary>
		/// Starts the engine afresh (it refuses a second initialize) and registers; the outcome of
		/// the registration arrives later through the proxy.
		/// </summary>
		public Result ConfigureVoip (string sipServer, string extension, string extensionPassword, string callerId)
		{
			registered = false;
			lib.unInitialize ();
			int r;
			// Each step runs only while the previous ones returned 0. The first non-zero code
			// stays in r and the later steps are skipped; for example, a failing setUser reports
			// "VoIP engine error" with setUser's code.
			if ((r = lib.initialize (TRANSPORT_TYPE.TRANSPORT_UDP, VALTEREL_LOG_LEVEL.LOG_LEVEL_NONE, "", 1, "DravoVel", 0, 0)) != 0
				|| (r = lib.setUser (extension, callerId, extension, extensionPassword, "0.0.0.0", 5060, "", sipServer, 5060, "", 0, "", 0)) != 0
				|| (r = lib.addAudioCodec (AUDIOCODEC_TYPE.AUDIOCODEC_PCMA)) != 0
				|| (r = lib.addAudioCodec (AUDIOCODEC_TYPE.AUDIOCODEC_PCMU)) != 0
				|| (r = lib.addAudioCodec (AUDIOCODEC_TYPE.AUDIOCODEC_DTMF)) != 0
				|| (r = lib.registerServer (3600, 3)) != 0)
				return Result.FailResult ("VoIP engine error " + r);
			return new Result { Success = true };
		}

		public void MakeCall (string number)
		{
			session = lib.call (number, true, false);
			Mvx.Trace ("phone (MakeCall): " + number + ", session " + session);
		}

		public void EndCall ()
		{
			Mvx.Trace ("phone (EndCall): session " + session + ": " + lib.hangUp (session));
		}

		public void SendDialPad (int code)
		{
			Mvx.Trace ("phone (SendDialPad): " + code + " on session " + session + ": " + lib.sendDtmf (session, DTMF_METHOD.DTMF_RFC2833, code, 160, true));
		}

		public List<Contact> GetPhoneContacts ()
		{
			// One Contact for each phone number, with an Id made of the entry's id followed by the
			// phone's label.
			return CrossContacts.Current.Contacts
				.SelectMany (c => c.Phones.Select (p => new Contact { Id = c.Id + p.Label, DisplayName = c.DisplayName, Type = p.Label, PhoneNumber = p.Number }))
				.ToList ();
		}

		public string GetCarrierName ()
		{
			return new Android.Telephony.TelephonyManager ().NetworkOperatorName;
		}
	}
}

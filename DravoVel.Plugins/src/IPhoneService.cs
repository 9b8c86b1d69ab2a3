/*
 * Declares the phone abstraction: contact and carrier lookup, VoIP setup, call control and
 * dial-pad input, plus settable callbacks through which a call's end reason and error text reach
 * listeners.
 */
using System;
using System.Collections.Generic;
using DravoVel.Core.Models;

namespace DravoVel.Plugins
{
	public enum CallEndedReasonType
	{
		CallDeclined,
		RegisterFailed,
		CallHungUp,
		FailedToCallUnregistered,
		NoInternet,
		NoCredits
	}

	public interface IPhoneService
	{
		List<Contact> GetPhoneContacts();
		string GetCarrierName();
		Result ConfigureVoip(string sipServer, string extension, string extensionPassword, string callerId);

		void MakeCall(string number);
		void EndCall();
		void SendDialPad(int code);

		Action<CallEndedReasonType> CloseCallingView { get; set; }
		Action<string> IncomingError { get; set; }

		bool Registered { get; }
	}
}

/*
 * Receives every IValteRelEvents callback and turns the few that end or break a call into
 * invocations of four settable delegates. IsCalling is the only state: onInviteAnswered sets it,
 * onInviteFailure and onInviteClosed clear it, and onRegisterFailure reads it to decide whether a
 * lost registration also ends the calling view. Each delegate is null-checked before use, so unset
 * ones are skipped without error. Failures reach IncomingError as "code: text", while a close
 * sends a fixed message.
 */
using System;
using MvvmCross.Platform;
using ValteRel;

namespace DravoVel.Plugins
{
	/// <summary>
	/// Adapts ValteRel stack callbacks into the app's delegates. Only registration, invite failure
	/// and invite close raise notices; every other callback only traces.
	/// </summary>
	public class ValteRelProxy : IValteRelEvents
	{
		/// <summary>
		/// Starts false and becomes true only after an answer, so a registration failure before any
		/// call is answered counts as not calling.
		/// </summary>
		private bool _isCalling;

		public ValteRelProxy()
		{
		}

		/// <summary>
		/// Carries every call-ended reason this class raises (declined, no internet, hung up,
		/// failed while unregistered), not only declines; RegisterFailed and NoCredits are never
		/// raised here. Its type matches IPhoneService.CloseCallingView.
		/// </summary>
		public Action<CallEndedReasonType> CallWasDeclined { get; set; }
		public Action<string> IncomingError { get; set; }
		public Action Registered { get; set; }
		public Action UnRegistered { get; set; }

		/// <summary>
		/// Plain wrapper with no notifications; the public setter lets code outside these callbacks
		/// change the state that onRegisterFailure consults.
		/// </summary>
		public bool IsCalling 
		{
			get
			{
				return _isCalling;
			}
			set
			{
				_isCalling = value;
			}
		}

		/// <summary>
		/// statusCode is ignored and Registered fires with no arguments; IsCalling is left
		/// unchanged.
		/// </summary>
		public void onRegisterSuccess(string statusText, int statusCode)
		{
			Mvx.Trace ("proxy (onRegisterSuccess): " + statusText);
			if (Registered != null)
				Registered ();
		}

		/// <summary>
		/// Listeners are told in a fixed order: first the error text (statusCode 7 with text "x"
		/// gives "7: x"), then UnRegistered, then possibly the call-ended reason.
		/// </summary>
		public void onRegisterFailure(string statusText, int statusCode)
		{
			Mvx.Trace ("proxy (onRegisterFailure): " + statusText);
			if (IncomingError != null) IncomingError (statusCode+": "+statusText);
			if (UnRegistered != null) UnRegistered();

			// Lost registration closes the calling view only when no call is answered; during an
			// answered call only the error and UnRegistered notices go out and IsCalling stays
			// true.
			if (!IsCalling)
			{
				if (CallWasDeclined != null) CallWasDeclined (CallEndedReasonType.FailedToCallUnregistered);	
			}

		}

		public void onInviteIncoming(int sessionId, string callerDisplayName, string caller, string calleeDisplayName, string callee, string audioCodecNames, string videoCodecNames, bool existsAudio, bool existsVideo)
		{
			// Incoming calls are only traced: no session is accepted or rejected here and no
			// delegate fires.
			Mvx.Trace ("proxy (onInviteIncoming) ");
		}

		public void onInviteTrying(int sessionId)
		{
			Mvx.Trace ("proxy (onInviteTrying) ");
		}

		public void onInviteSessionProgress(int sessionId, string audioCodecNames, string videoCodecNames, bool existsEarlyMedia, bool existsAudio, bool existsVideo)
		{
			Mvx.Trace ("proxy (onInviteSessionProgress) ");
		}

		public void onInviteRinging(int sessionId, string statusText, int statusCode)
		{
			Mvx.Trace ("proxy (onInviteRinging): " + statusText);
		}

		public void onInviteAnswered(int sessionId, string callerDisplayName, string caller, string calleeDisplayName, string callee, string audioCodecNames, string videoCodecNames, bool existsAudio, bool existsVideo)
		{
			Mvx.Trace ("proxy (onInviteAnswered)");
			// The only place IsCalling becomes true; earlier stages such as trying or ringing
			// leave it false.
			IsCalling = true;
		}

		public void onInviteFailure(int sessionId, string reason, int code)
		{
			Mvx.Trace ("proxy (onInviteFailure): " + reason);
			// Cleared before notifying, so handlers that read IsCalling already see the call as
			// over.
			IsCalling = false;

			if (IncomingError != null) IncomingError (code+": "+reason);

			// Code 503 is the only one mapped to NoInternet and the only one that also signals
			// UnRegistered; any other code, for example 486, reports CallDeclined and leaves
			// registration alone. In both branches IncomingError has already received text such as
			// "503: reason".
			if (code == 503)
			{
				if (CallWasDeclined != null) CallWasDeclined (CallEndedReasonType.NoInternet);
				// Raised asynchronously on a task, unlike the synchronous invocations elsewhere;
				// handler order relative to CallWasDeclined is therefore not guaranteed.
				if (UnRegistered != null) System.Threading.Tasks.Task.Run(UnRegistered);
			}
			else
			{
				if (CallWasDeclined != null) CallWasDeclined (CallEndedReasonType.CallDeclined);
			}
		}

		public void onInviteUpdated(int sessionId, string audioCodecNames, string videoCodecNames, bool existsAudio, bool existsVideo)
		{
			Mvx.Trace ("proxy (onInviteUpdated)");
		}

		public void onInviteConnected(int sessionId)
		{
			Mvx.Trace ("proxy (onInviteConnected)");
		}

		public void onInviteBeginingForward(string forwardTo)
		{
			Mvx.Trace ("proxy (onInviteBeginingForward): " + forwardTo);
		}

		public void onInviteClosed(int sessionId)
		{
			Mvx.Trace ("proxy (onInviteClosed)");
			// Every close reports CallHungUp with the fixed text "Call hung up", whichever side
			// ended the call, and does not touch registration.
			IsCalling = false;

			if (IncomingError != null) IncomingError ("Call hung up");
			if (CallWasDeclined != null) CallWasDeclined (CallEndedReasonType.CallHungUp);
		}

		public void onRemoteHold(int sessionId)
		{
			Mvx.Trace ("proxy (onRemoteHold)");
		}

		public void onRemoteUnHold(int sessionId, string audioCodecNames, string videoCodecNames, bool existsAudio, bool existsVideo)
		{
			Mvx.Trace ("proxy (onRemoteUnHold)");
		}

		public void onReceivedRefer(int sessionId, int referId, string to, string referFrom, string referSipMessage)
		{
			Mvx.Trace ("proxy (onReceivedRefer)");
		}

		public void onReferAccepted(int sessionId)
		{
			Mvx.Trace ("proxy (onReferAccepted)");
		}

		public void onReferRejected(int sessionId, string reason, int code)
		{
			Mvx.Trace ("proxy (onReferRejected): " + reason);
		}

		public void onTransferTrying(int sessionId)
		{
			Mvx.Trace ("proxy (onTransferTrying)");
		}

		public void onTransferRinging(int sessionId)
		{
			Mvx.Trace ("proxy (onTransferRinging)");
		}

		public void onACTVTransferSuccess(int sessionId)
		{
			Mvx.Trace ("proxy (onACTVTransferSuccess)");
		}

		public void onACTVTransferFailure(int sessionId, string reason, int code)
		{
			Mvx.Trace ("proxy (onACTVTransferFailure): " + reason);
		}

		public void onReceivedSignaling(int sessionId, string signaling)
		{
			Mvx.Trace ("proxy (onReceivedSignaling): " + signaling);
		}

		public void onSendingSignaling(int sessionId, string signaling)
		{
			Mvx.Trace ("proxy (onSendingSignaling): " + signaling);
		}

		public void onWaitingVoiceMessage(string messageAccount, int urgentNewMessageCount, int urgentOldMessageCount, int newMessageCount, int oldMessageCount)
		{
			Mvx.Trace ("proxy (onWaitingVoiceMessage)");
		}

		public void onWaitingFaxMessage(string messageAccount, int urgentNewMessageCount, int urgentOldMessageCount, int newMessageCount, int oldMessageCount)
		{
			Mvx.Trace ("proxy (onWaitingFaxMessage)");
		}

		public void onRecvDtmfTone(int sessionId, int tone)
		{
			Mvx.Trace ("proxy (onRecvDtmfTone)");
		}

		public void onRecvOptions(string optionsMessage)
		{
			Mvx.Trace ("proxy (onRecvOptions): " + optionsMessage);
		}

		public void onRecvInfo(string infoMessage)
		{
			Mvx.Trace ("proxy (onRecvInfo): " + infoMessage);
		}


		public void onPresenceRecvSubscribe(int subscribeId, string fromDisplayName, string from, string subject)
		{
			Mvx.Trace ("proxy (onPresenceRecvSubscribe): " + fromDisplayName);
		}

		public void onPresenceOnline(string fromDisplayName, string from, string stateText)
		{
			Mvx.Trace ("proxy (onPresenceOnline): " + fromDisplayName);
		}

		public void onPresenceOffline(string fromDisplayName, string from)
		{
			Mvx.Trace ("proxy (onPresenceOffline): " + fromDisplayName);
		}

		public void onRecvMessage(int sessionId, string mimeType, string subMimeType, byte[] messageData, int messageDataLength)
		{
			Mvx.Trace ("proxy (onRecvMessage)");
		}

		public void onRecvOutOfDialogMessage(string fromDisplayName, string from, string toDisplayName, string to, string mimeType, string subMimeType, byte[] messageData, int messageDataLength)
		{
			Mvx.Trace ("proxy (onRecvOutOfDialogMessage): " + fromDisplayName);
		}

		public void onSendMessageSuccess(int sessionId, int messageId)
		{
			Mvx.Trace ("proxy (onSendMessageSuccess)");
		}

		/// <summary>
		/// Send failures are traced without their reason or code and raise no delegate.
		/// </summary>
		public void onSendMessageFailure(int sessionId, int messageId, string reason, int code)
		{
			Mvx.Trace ("proxy (onSendMessageFailure)");

		}

		public void onSendOutOfDialogMessageSuccess(int messageId, string fromDisplayName, string from, string toDisplayName, string to)
		{
			Mvx.Trace ("proxy (onSendOutOfDialogMessageSuccess)");

		}

		public void onSendOutOfDialogMessageFailure(int messageId, string fromDisplayName, string from, string toDisplayName, string to, string reason, int code)
		{
			Mvx.Trace ("proxy (onSendOutOfDialogMessageFailure)");
		}

		public void onPlayAudioFileFinished(int sessionId, string fileName)
		{
			Mvx.Trace ("proxy (onPlayAudioFileFinished): " + fileName);
		}

		public void onPlayVideoFileFinished(int sessionId)
		{
			Mvx.Trace ("proxy (onPlayVideoFileFinished)");
		}

		/// <summary>
		/// Each RTP packet and raw media callback writes one trace line; the packet contents are
		/// ignored.
		/// </summary>
		public void onReceivedRtpPacket(int sessionId, bool isAudio, byte[] RTPPacket, int packetSize)
		{
			Mvx.Trace ("proxy (onReceivedRtpPacket)");
		}

		public void onSendingRtpPacket(int sessionId, bool isAudio, byte[] RTPPacket, int packetSize)
		{
			Mvx.Trace ("proxy (onSendingRtpPacket)");
		}

		public void onAudioRawCallback(int sessionId, int callbackType, byte[] data, int dataLength, int samplingFreqHz)
		{
			Mvx.Trace ("proxy (onAudioRawCallback)");
		}

		public void onVideoRawCallback(int sessionId, int callbackType, int width, int height, byte[] data, int dataLength)
		{
			Mvx.Trace ("proxy (onVideoRawCallback)");
		}

		public void onVideoDecoderCallback(int sessionId, int width, int height, int framerate, int bitrate)
		{
			Mvx.Trace ("proxy (onVideoDecoderCallback)");
		}
	}
}

namespace Com.Valterel {
	/// <summary>
	/// Binds the Java interface com/valterel/OnValteRelEvent; the third argument names the invoker
	/// type that wraps a Java-side implementation so it can be called from C#. Renaming that type
	/// or its assembly breaks the lookup at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/valterel/OnValteRelEvent", "", "Com.Valterel.IOnValteRelEventInvoker")]
	public interface IOnValteRelEvent : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <summary>
		/// "(JLjava/lang/String;I)V" decodes to long, string, int with no return value.
		/// OnInviteFailure, OnInviteRinging and OnReferRejected share this exact signature and
		/// differ only in Java name and handler.
		/// </summary>
		[global::Android.Runtime.Register ("onACTVTransferFailure", "(JLjava/lang/String;I)V", "GetOnACTVTransferFailure_JLjava_lang_String_IHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnACTVTransferFailure (long p0, string p1, int p2);

		/// <summary>
		/// "(J)V" is a single long argument. OnInviteClosed, OnInviteConnected, OnInviteTrying,
		/// OnPlayVideoFileFinished, OnReferAccepted, OnRemoteHold, OnTransferRinging and
		/// OnTransferTrying use the same shape.
		/// </summary>
		[global::Android.Runtime.Register ("onACTVTransferSuccess", "(J)V", "GetOnACTVTransferSuccess_JHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnACTVTransferSuccess (long p0);

		/// <summary>
		/// The handler name follows the signature: "[B" is written as "arrayB", so (long, int,
		/// byte[], int, int) becomes JIarrayBII. If the signature is edited, this getter name must
		/// be edited to match.
		/// </summary>
		[global::Android.Runtime.Register ("onAudioRawCallback", "(JI[BII)V", "GetOnAudioRawCallback_JIarrayBIIHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnAudioRawCallback (long p0, int p1, byte[] p2, int p3, int p4);

		/// <summary>
		/// Nine arguments: one long, six strings and two bools, in that order. OnInviteIncoming has
		/// the identical signature, so an argument swapped by mistake between these two would still
		/// compile and register.
		/// </summary>
		[global::Android.Runtime.Register ("onInviteAnswered", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZ)V", "GetOnInviteAnswered_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnInviteAnswered (long p0, string p1, string p2, string p3, string p4, string p5, string p6, bool p7, bool p8);

		/// <summary>
		/// In the handler name each "Ljava/lang/String;" becomes "Ljava_lang_String_", with slashes
		/// and the semicolon turned into underscores. That is how this single string parameter
		/// yields GetOnInviteBeginingForward_Ljava_lang_String_Handler.
		/// </summary>
		[global::Android.Runtime.Register ("onInviteBeginingForward", "(Ljava/lang/String;)V", "GetOnInviteBeginingForward_Ljava_lang_String_Handler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnInviteBeginingForward (string p0);

		[global::Android.Runtime.Register ("onInviteClosed", "(J)V", "GetOnInviteClosed_JHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnInviteClosed (long p0);

		/// <summary>
		/// Same "(J)V" shape as OnInviteClosed. Only the Java name "onInviteConnected" tells the
		/// two apart when the Java side dispatches.
		/// </summary>
		[global::Android.Runtime.Register ("onInviteConnected", "(J)V", "GetOnInviteConnected_JHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnInviteConnected (long p0);

		[global::Android.Runtime.Register ("onInviteFailure", "(JLjava/lang/String;I)V", "GetOnInviteFailure_JLjava_lang_String_IHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnInviteFailure (long p0, string p1, int p2);

		[global::Android.Runtime.Register ("onInviteIncoming", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZ)V", "GetOnInviteIncoming_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnInviteIncoming (long p0, string p1, string p2, string p3, string p4, string p5, string p6, bool p7, bool p8);

		[global::Android.Runtime.Register ("onInviteRinging", "(JLjava/lang/String;I)V", "GetOnInviteRinging_JLjava_lang_String_IHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnInviteRinging (long p0, string p1, int p2);

		/// <summary>
		/// Two strings are followed by three Z flags, mapped in order to p3, p4 and p5 as bools.
		/// Reordering the C# parameters does not change which Java argument lands in each slot.
		/// </summary>
		[global::Android.Runtime.Register ("onInviteSessionProgress", "(JLjava/lang/String;Ljava/lang/String;ZZZ)V", "GetOnInviteSessionProgress_JLjava_lang_String_Ljava_lang_String_ZZZHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnInviteSessionProgress (long p0, string p1, string p2, bool p3, bool p4, bool p5);

		[global::Android.Runtime.Register ("onInviteTrying", "(J)V", "GetOnInviteTrying_JHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnInviteTrying (long p0);

		/// <summary>
		/// "(JLjava/lang/String;Ljava/lang/String;ZZ)V" gives long, two strings and two bools.
		/// OnRemoteUnHold uses the same signature.
		/// </summary>
		[global::Android.Runtime.Register ("onInviteUpdated", "(JLjava/lang/String;Ljava/lang/String;ZZ)V", "GetOnInviteUpdated_JLjava_lang_String_Ljava_lang_String_ZZHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnInviteUpdated (long p0, string p1, string p2, bool p3, bool p4);

		[global::Android.Runtime.Register ("onPlayAudioFileFinished", "(JLjava/lang/String;)V", "GetOnPlayAudioFileFinished_JLjava_lang_String_Handler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnPlayAudioFileFinished (long p0, string p1);

		[global::Android.Runtime.Register ("onPlayVideoFileFinished", "(J)V", "GetOnPlayVideoFileFinished_JHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnPlayVideoFileFinished (long p0);

		/// <summary>
		/// This callback has no leading J, so it starts directly with strings, unlike most of the
		/// other callbacks here. Adding a long to it would require a new signature and handler
		/// name.
		/// </summary>
		[global::Android.Runtime.Register ("onPresenceOffline", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnPresenceOffline_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnPresenceOffline (string p0, string p1);

		/// <summary>
		/// Three string arguments and no long, matching the three Ljava/lang/String; entries in the
		/// signature.
		/// </summary>
		[global::Android.Runtime.Register ("onPresenceOnline", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnPresenceOnline_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnPresenceOnline (string p0, string p1, string p2);

		[global::Android.Runtime.Register ("onPresenceRecvSubscribe", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnPresenceRecvSubscribe_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnPresenceRecvSubscribe (long p0, string p1, string p2, string p3);

		/// <summary>
		/// "(JZ[BI)V" maps to long, bool, byte[], int; OnSendingRTPPacket has the same signature.
		/// The byte[] arrives as a managed array, and the int follows it as a separate argument.
		/// </summary>
		[global::Android.Runtime.Register ("onReceivedRTPPacket", "(JZ[BI)V", "GetOnReceivedRTPPacket_JZarrayBIHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnReceivedRTPPacket (long p0, bool p1, byte[] p2, int p3);

		/// <summary>
		/// "JJ" means two leading longs before the three strings, so p0 and p1 are both long.
		/// </summary>
		[global::Android.Runtime.Register ("onReceivedRefer", "(JJLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnReceivedRefer_JJLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnReceivedRefer (long p0, long p1, string p2, string p3, string p4);

		[global::Android.Runtime.Register ("onReceivedSignaling", "(JLjava/lang/String;)V", "GetOnReceivedSignaling_JLjava_lang_String_Handler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnReceivedSignaling (long p0, string p1);

		/// <summary>
		/// "(JI)V" is a long followed by an int.
		/// </summary>
		[global::Android.Runtime.Register ("onRecvDtmfTone", "(JI)V", "GetOnRecvDtmfTone_JIHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnRecvDtmfTone (long p0, int p1);

		[global::Android.Runtime.Register ("onRecvInfo", "(Ljava/lang/String;)V", "GetOnRecvInfo_Ljava_lang_String_Handler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnRecvInfo (string p0);

		/// <summary>
		/// Here the byte array sits between the strings and the final int: long, string, string,
		/// byte[], int.
		/// </summary>
		[global::Android.Runtime.Register ("onRecvMessage", "(JLjava/lang/String;Ljava/lang/String;[BI)V", "GetOnRecvMessage_JLjava_lang_String_Ljava_lang_String_arrayBIHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnRecvMessage (long p0, string p1, string p2, byte[] p3, int p4);

		[global::Android.Runtime.Register ("onRecvOptions", "(Ljava/lang/String;)V", "GetOnRecvOptions_Ljava_lang_String_Handler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnRecvOptions (string p0);

		/// <summary>
		/// Six strings, then a byte array, then an int, with no leading long. The handler name
		/// spells each part in order, ending in arrayBI.
		/// </summary>
		[global::Android.Runtime.Register ("onRecvOutOfDialogMessage", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BI)V", "GetOnRecvOutOfDialogMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBIHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnRecvOutOfDialogMessage (string p0, string p1, string p2, string p3, string p4, string p5, byte[] p6, int p7);

		[global::Android.Runtime.Register ("onReferAccepted", "(J)V", "GetOnReferAccepted_JHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnReferAccepted (long p0);

		[global::Android.Runtime.Register ("onReferRejected", "(JLjava/lang/String;I)V", "GetOnReferRejected_JLjava_lang_String_IHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnReferRejected (long p0, string p1, int p2);

		/// <summary>
		/// OnRegisterSuccess below shares this "(Ljava/lang/String;I)V" signature: one string and
		/// one int.
		/// </summary>
		[global::Android.Runtime.Register ("onRegisterFailure", "(Ljava/lang/String;I)V", "GetOnRegisterFailure_Ljava_lang_String_IHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnRegisterFailure (string p0, int p1);

		[global::Android.Runtime.Register ("onRegisterSuccess", "(Ljava/lang/String;I)V", "GetOnRegisterSuccess_Ljava_lang_String_IHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnRegisterSuccess (string p0, int p1);

		[global::Android.Runtime.Register ("onRemoteHold", "(J)V", "GetOnRemoteHold_JHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnRemoteHold (long p0);

		/// <summary>
		/// Same five-argument shape as OnInviteUpdated: long, string, string, bool, bool.
		/// </summary>
		[global::Android.Runtime.Register ("onRemoteUnHold", "(JLjava/lang/String;Ljava/lang/String;ZZ)V", "GetOnRemoteUnHold_JLjava_lang_String_Ljava_lang_String_ZZHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnRemoteUnHold (long p0, string p1, string p2, bool p3, bool p4);

		/// <summary>
		/// Two longs, then a string and an int, matching "(JJLjava/lang/String;I)V".
		/// </summary>
		[global::Android.Runtime.Register ("onSendMessageFailure", "(JJLjava/lang/String;I)V", "GetOnSendMessageFailure_JJLjava_lang_String_IHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnSendMessageFailure (long p0, long p1, string p2, int p3);

		/// <summary>
		/// OnSendMessageSuccess takes only the two leading longs that its failure counterpart also
		/// starts with.
		/// </summary>
		[global::Android.Runtime.Register ("onSendMessageSuccess", "(JJ)V", "GetOnSendMessageSuccess_JJHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnSendMessageSuccess (long p0, long p1);

		/// <summary>
		/// A long, five strings and an int. The success variant below drops the trailing int and
		/// one string.
		/// </summary>
		[global::Android.Runtime.Register ("onSendOutOfDialogMessageFailure", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V", "GetOnSendOutOfDialogMessageFailure_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnSendOutOfDialogMessageFailure (long p0, string p1, string p2, string p3, string p4, string p5, int p6);

		/// <summary>
		/// A long followed by four strings, with no int, matching the shorter signature.
		/// </summary>
		[global::Android.Runtime.Register ("onSendOutOfDialogMessageSuccess", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnSendOutOfDialogMessageSuccess_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnSendOutOfDialogMessageSuccess (long p0, string p1, string p2, string p3, string p4);

		/// <summary>
		/// Shares "(JZ[BI)V" with OnReceivedRTPPacket, so both receive long, bool, byte[], int in
		/// that order.
		/// </summary>
		[global::Android.Runtime.Register ("onSendingRTPPacket", "(JZ[BI)V", "GetOnSendingRTPPacket_JZarrayBIHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnSendingRTPPacket (long p0, bool p1, byte[] p2, int p3);

		[global::Android.Runtime.Register ("onSendingSignaling", "(JLjava/lang/String;)V", "GetOnSendingSignaling_JLjava_lang_String_Handler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnSendingSignaling (long p0, string p1);

		[global::Android.Runtime.Register ("onTransferRinging", "(J)V", "GetOnTransferRinging_JHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnTransferRinging (long p0);

		[global::Android.Runtime.Register ("onTransferTrying", "(J)V", "GetOnTransferTrying_JHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnTransferTrying (long p0);

		/// <summary>
		/// "(JIIII)V" is a long followed by four ints, mapped in order to p1 through p4.
		/// </summary>
		[global::Android.Runtime.Register ("onVideoDecodedInfoCallback", "(JIIII)V", "GetOnVideoDecodedInfoCallback_JIIIIHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnVideoDecodedInfoCallback (long p0, int p1, int p2, int p3, int p4);

		/// <summary>
		/// "(JIII[BI)V" places three ints before the byte array and one int after it, giving long,
		/// int, int, int, byte[], int.
		/// </summary>
		[global::Android.Runtime.Register ("onVideoRawCallback", "(JIII[BI)V", "GetOnVideoRawCallback_JIIIarrayBIHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnVideoRawCallback (long p0, int p1, int p2, int p3, byte[] p4, int p5);

		/// <summary>
		/// A string followed by four ints. OnWaitingVoiceMessage below has the identical signature
		/// and differs only in name and handler.
		/// </summary>
		[global::Android.Runtime.Register ("onWaitingFaxMessage", "(Ljava/lang/String;IIII)V", "GetOnWaitingFaxMessage_Ljava_lang_String_IIIIHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnWaitingFaxMessage (string p0, int p1, int p2, int p3, int p4);

		[global::Android.Runtime.Register ("onWaitingVoiceMessage", "(Ljava/lang/String;IIII)V", "GetOnWaitingVoiceMessage_Ljava_lang_String_IIIIHandler:Com.Valterel.IOnValteRelEventInvoker, ValteRel.Android")]
		void OnWaitingVoiceMessage (string p0, int p1, int p2, int p3, int p4);
	}
}

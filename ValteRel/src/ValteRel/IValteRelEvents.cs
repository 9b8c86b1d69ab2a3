/*
 * Declares the callback set one implementer receives for registration, call lifecycle, hold,
 * transfer, signaling, voicemail and fax waiting, DTMF, presence, messaging, file playback and raw
 * media. Events about one call carry the int sessionId; registration, forwarding, message-waiting,
 * OPTIONS, INFO, presence and out-of-dialog events carry none. Every failure or rejection callback
 * pairs a text reason with a numeric code.
 */
namespace ValteRel
{
    /// <summary>
    /// The engine's events as the shared calling interface passes them on, session ids as int.
    /// </summary>
    public interface IValteRelEvents
    {
        void onRegisterSuccess(string statusText, int statusCode);
        void onRegisterFailure(string statusText, int statusCode);
        /// <summary>
        /// Codec names arrive as one string for audio and one for video; any splitting is left to
        /// the implementer, while existsAudio and existsVideo say which media the offer holds.
        /// </summary>
        void onInviteIncoming(int sessionId, string callerDisplayName, string caller, string calleeDisplayName, string callee, string audioCodecNames, string videoCodecNames, bool existsAudio, bool existsVideo);
        void onInviteTrying(int sessionId);
        /// <summary>
        /// existsEarlyMedia tells whether media already flows before the call is answered.
        /// </summary>
        void onInviteSessionProgress(int sessionId, string audioCodecNames, string videoCodecNames, bool existsEarlyMedia, bool existsAudio, bool existsVideo);
        void onInviteRinging(int sessionId, string statusText, int statusCode);
        void onInviteAnswered(int sessionId, string callerDisplayName, string caller, string calleeDisplayName, string callee, string audioCodecNames, string videoCodecNames, bool existsAudio, bool existsVideo);
        void onInviteFailure(int sessionId, string reason, int code);
        void onInviteUpdated(int sessionId, string audioCodecNames, string videoCodecNames, bool existsAudio, bool existsVideo);
        void onInviteConnected(int sessionId);
        void onInviteBeginingForward(string forwardTo);
        void onInviteClosed(int sessionId);
        void onRemoteHold(int sessionId);
        void onRemoteUnHold(int sessionId, string audioCodecNames, string videoCodecNames, bool existsAudio, bool existsVideo);
        /// <summary>
        /// referId is a separate id from sessionId, identifying the REFER itself within that call.
        /// </summary>
        void onReceivedRefer(int sessionId, int referId, string to, string referFrom, string referSipMessage);
        void onReferAccepted(int sessionId);
        void onReferRejected(int sessionId, string reason, int code);
        void onTransferTrying(int sessionId);
        void onTransferRinging(int sessionId);
        void onACTVTransferSuccess(int sessionId);
        void onACTVTransferFailure(int sessionId, string reason, int code);
        /// <summary>
        /// Raw signaling text in and out of a call; useful for logging.
        /// </summary>
        void onReceivedSignaling(int sessionId, string signaling);
        void onSendingSignaling(int sessionId, string signaling);
        /// <summary>
        /// Message-waiting counts come split four ways, urgent and normal, each new and old.
        /// </summary>
        void onWaitingVoiceMessage(string messageAccount, int urgentNewMessageCount, int urgentOldMessageCount, int newMessageCount, int oldMessageCount);
        void onWaitingFaxMessage(string messageAccount, int urgentNewMessageCount, int urgentOldMessageCount, int newMessageCount, int oldMessageCount);
        void onRecvDtmfTone(int sessionId, int tone);
        void onRecvOptions(string optionsMessage);
        void onRecvInfo(string infoMessage);
        /// <summary>
        /// subscribeId identifies the incoming presence subscription, not a call.
        /// </summary>
        void onPresenceRecvSubscribe(int subscribeId, string fromDisplayName, string from, string subject);
        void onPresenceOnline(string fromDisplayName, string from, string stateText);
        void onPresenceOffline(string fromDisplayName, string from);
        /// <summary>
        /// The payload comes as bytes with its length passed beside the array; nothing here
        /// guarantees the two agree, so messageDataLength is the count to read.
        /// </summary>
        void onRecvMessage(int sessionId, string mimeType, string subMimeType, byte[] messageData, int messageDataLength);
        void onRecvOutOfDialogMessage(string fromDisplayName, string from, string toDisplayName, string to, string mimeType, string subMimeType, byte[] messageData, int messageDataLength);
        /// <summary>
        /// messageId ties this success, or the matching failure below, to one sent in-dialog
        /// message.
        /// </summary>
        void onSendMessageSuccess(int sessionId, int messageId);
        void onSendMessageFailure(int sessionId, int messageId, string reason, int code);
        void onSendOutOfDialogMessageSuccess(int messageId, string fromDisplayName, string from, string toDisplayName, string to);
        void onSendOutOfDialogMessageFailure(int messageId, string fromDisplayName, string from, string toDisplayName, string to, string reason, int code);
        void onPlayAudioFileFinished(int sessionId, string fileName);
        void onPlayVideoFileFinished(int sessionId);
        /// <summary>
        /// callbackType arrives as a plain int; samplingFreqHz is needed to interpret the
        /// dataLength bytes of audio.
        /// </summary>
        void onAudioRawCallback(int sessionId, int callbackType, byte[] data, int dataLength, int samplingFreqHz);
        /// <summary>
        /// width and height give the frame size needed to interpret the dataLength bytes.
        /// </summary>
        void onVideoRawCallback(int sessionId, int callbackType, int width, int height, byte[] data, int dataLength);
        void onVideoDecoderCallback(int sessionId, int width, int height, int framerate, int bitrate);
    }
}

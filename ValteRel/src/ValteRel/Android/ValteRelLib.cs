/*
 * Adapts the platform-neutral IValteRelLib calls onto an Android ValteRelSdk engine object, and
 * relays the engine's IOnValteRelEvent callbacks back to an IValteRelEvents handler supplied at
 * construction. Outgoing calls mostly pass their arguments through unchanged, turning shared enum
 * values into their underlying ints and narrowing some engine results to int. A few statistics
 * getters unpack int arrays filled by the engine into out parameters. Incoming callbacks narrow
 * the engine's long session, refer, message and subscribe ids to int before forwarding them. The
 * call manager is created and this object is registered as the engine's listener only in
 * initialize, and unInitialize, also reached from the finalizer, deletes that manager.
 */
using System;
using System.Linq;

using Java.Lang;
using Com.Valterel;
using ValteRel;

namespace ValteRel.Android
{
    /// <summary>
    /// Adapter between the shared calling interface and the Android engine. Calls go straight
    /// through to the engine with enums cast to their int values, and engine events come back
    /// through the IOnValteRelEvent methods below.
    /// </summary>
    public class ValteRelLib : Java.Lang.Object, IValteRelLib, IOnValteRelEvent
    {
        /// <summary>
        /// Engine wrapper that every interface method delegates to. It is created once in the
        /// constructor and never reassigned, so it is non-null for the whole life of the object.
        /// </summary>
        private ValteRelSdk sdk;
        /// <summary>
        /// Receiver for the forwarded engine events. It is stored as given with no null check, so a
        /// null handler makes each forwarding method below throw NullReferenceException when the
        /// engine raises that event.
        /// </summary>
        private IValteRelEvents events;
        /// <summary>
        /// Android context kept from construction until initialize, which is the only place it is
        /// handed to the engine, as the argument for building the call manager.
        /// </summary>
        private global::Android.Content.Context appContext;

        /// <summary>
        /// Stores the context and handler and creates the engine object, but neither builds the
        /// engine's call manager nor registers for events; both steps are left to initialize.
        /// </summary>
        public ValteRelLib(global::Android.Content.Context applicationContext, IValteRelEvents sipEvents)
		{
            this.sdk = new ValteRelSdk();
            this.appContext = applicationContext;
            this.events = sipEvents;
        }

        /// <summary>
        /// Runs when the garbage collector finalizes this object, on the finalizer thread, and
        /// deletes the engine's call manager through unInitialize even if the application never
        /// called it itself.
        /// </summary>
        ~ValteRelLib()
        {
            unInitialize();
        }

        /// <summary>
        /// Prepares the engine in a fixed order and returns the engine's Initialize result
        /// unchanged. The two enum arguments are sent as their underlying int values, so the shared
        /// enum numbering has to match the codes the engine expects; the remaining arguments are
        /// forwarded as given.
        /// </summary>
        public int initialize(TRANSPORT_TYPE transportType,
                              VALTEREL_LOG_LEVEL logLevel,
                              string logFilePath,
                              int maxCallLines,
                              string sipAgent,
                              int audioDeviceLayer,
                              int videoDeviceLayer)
        {
            // The call manager is built from the context captured in the constructor, before any
            // listener is attached or settings are applied.
            this.sdk.CreateCallManager(this.appContext);
            // Attaching this object as the listener before Initialize means any event the engine
            // raises from this point on lands in the On... methods below and is relayed to the
            // handler.
            this.sdk.SetOnValteRelEvent(this);
            // Enum values become ints here; an enum member whose underlying value is 2, for
            // example, is passed to the engine as the plain number 2.
            return this.sdk.Initialize((int)transportType,
                                       (int)logLevel,
                                       logFilePath,
                                       maxCallLines,
                                       sipAgent,
                                       audioDeviceLayer,
                                       videoDeviceLayer);
        }

        /// <summary>
        /// Deletes the engine's call manager. The finalizer also calls this method, so it runs at
        /// least once during the object's lifetime if the finalizer runs.
        /// </summary>
        public void unInitialize()
        {
            this.sdk.DeleteCallManager();
        }

        /// <summary>
        /// Forwards the account and server settings in the same order the engine takes them; ports
        /// are plain ints with no range check in this adapter, so any validation of them is up to
        /// the engine.
        /// </summary>
        public int setUser(string userName,
                           string displayName,
                           string authName,
                           string password,
                           string localIp,
                           int localSipPort,
                           string userDomain,
                           string sipServer,
                           int sipServerPort,
                           string stunServer,
                           int stunServerPort,
                           string outboundServer,
                           int outboundServerPort) 
        {
            // The engine's status code is returned as is.
            return this.sdk.SetUser(userName, displayName, authName, password, localIp,
                    localSipPort, userDomain, sipServer, sipServerPort, stunServer,
                    stunServerPort, outboundServer, outboundServerPort);
        }

        public int registerServer(int expires, int retryTimes) 
        {
            return this.sdk.RegisterServer(expires, retryTimes);
        }

        public int unRegisterServer() 
        {
            return this.sdk.UnRegisterServer();
        }

        public int setLicenseKey(string key) 
        {
            return this.sdk.SetLicenseKey(key);
        }

        /// <summary>
        /// The codec enum is converted to its underlying int; an AUDIOCODEC_TYPE member with value
        /// n reaches the engine as n, so adding a member to the shared enum only works if the
        /// engine accepts that number.
        /// </summary>
        public int addAudioCodec(AUDIOCODEC_TYPE codecType) 
        {
            return this.sdk.AddAudioCodec((int)codecType);
        }

        /// <summary>
        /// Same enum-to-int conversion as addAudioCodec, applied to the video codec numbering.
        /// </summary>
        public int addVideoCodec(VIDEOCODEC_TYPE codecType)
        {
            return this.sdk.AddVideoCodec((int)codecType);
        }

        /// <summary>
        /// Reads the engine property on every call, so the answer reflects codecs added or cleared
        /// since the last check.
        /// </summary>
        public bool isAudioCodecEmpty()
        {
            return this.sdk.IsAudioCodecEmpty;
        }

        public bool isVideoCodecEmpty()
        {
            return this.sdk.IsVideoCodecEmpty;
        }

        /// <summary>
        /// The codec type goes through the same int conversion as addAudioCodec, while payloadType
        /// is forwarded exactly as given.
        /// </summary>
        public int setAudioCodecPayloadType(AUDIOCODEC_TYPE codecType, int payloadType)
        {
            return this.sdk.SetAudioCodecPayloadType((int)codecType, payloadType);
        }

        public int setVideoCodecPayloadType(VIDEOCODEC_TYPE codecType, int payloadType) 
        {
            return this.sdk.SetVideoCodecPayloadType((int)codecType, payloadType);
        }

        /// <summary>
        /// Clears the engine's audio codec list; isAudioCodecEmpty reads the engine afterwards, so
        /// it reflects the cleared list.
        /// </summary>
        public void clearAudioCodec()
        {
            this.sdk.ClearAudioCodec();
        }

        public void clearVideoCodec()
        {
            this.sdk.ClearVideoCodec();
        }

        /// <summary>
        /// The parameter string is passed untouched; only the codec type is converted to int.
        /// </summary>
        public int setAudioCodecParameter(AUDIOCODEC_TYPE codecType, string parameter)
        {
            return this.sdk.SetAudioCodecParameter((int)codecType, parameter);
        }

        public int setVideoCodecParameter(VIDEOCODEC_TYPE codecType, string parameter)
        {
            return this.sdk.SetVideoCodecParameter((int)codecType, parameter);
        }

        public int setDisplayName(string name)
        {
            return this.sdk.SetDisplayName(name);
        }

        /// <summary>
        /// Reports the version from constants held in this adapter rather than asking the engine,
        /// and returns 0 in every case.
        /// </summary>
        public int getVersion(out int majorVersion, out int minorVersion)
        {
            majorVersion = 11;
            minorVersion = 2;
            return 0;
        }

        // Reliable provisional related
        public int enableReliableProvisional(bool enable)
        {
            return this.sdk.EnableReliableProvisional(enable);
        }

        public int enable3GppTags(bool enable) 
        {
            return this.sdk.Enable3GppTags(enable);
        }

        public void enableCallbackSendingSignaling(bool enable) 
        {
            this.sdk.EnableCallbackSendingSignaling(enable);
        }

        /// <summary>
        /// The engine call's outcome is not read, so this method returns 0 whatever the engine does
        /// with the policy; the policy enum is sent as its underlying int.
        /// </summary>
        public int setSrtpPolicy(SRTP_POLICY srtpPolicy) 
        {
            this.sdk.SetSrtpPolicy((int)srtpPolicy);
            return 0;
        }

        /// <summary>
        /// The four port bounds go to the engine in audio-minimum, audio-maximum, video-minimum,
        /// video-maximum order, with no ordering check between minimum and maximum here.
        /// </summary>
        public int setRtpPortRange(int minimumRtpAudioPort, int maximumRtpAudioPort, int minimumRtpVideoPort, int maximumRtpVideoPort) 
        {
            return this.sdk.SetRtpPortRange(minimumRtpAudioPort,
                    maximumRtpAudioPort, minimumRtpVideoPort, maximumRtpVideoPort);
        }

        /// <summary>
        /// Argument order mirrors setRtpPortRange: audio range first, then video range.
        /// </summary>
        public int setRtcpPortRange(int minimumRtcpAudioPort, int maximumRtcpAudioPort,
                int minimumRtcpVideoPort, int maximumRtcpVideoPort)
        {
            return this.sdk.SetRtcpPortRange(minimumRtcpAudioPort, maximumRtcpAudioPort,
                    minimumRtcpVideoPort, maximumRtcpVideoPort);
        }

        public int enableCallForward(bool forBusyOnly, string forwardTo)
        {
            return this.sdk.EnableCallForward(forBusyOnly, forwardTo);
        }

        public int disableCallForward()
        {
            return this.sdk.DisableCallForward();
        }

        public int enableSessionTimer(int timerSeconds, SESSION_REFRESH_MODE refreshMode) 
        {
            return this.sdk.EnableSessionTimer(timerSeconds);
        }

        /// <summary>
        /// Returns 0 in every case; the engine's handling of the request is not reflected in the
        /// result.
        /// </summary>
        public int disableSessionTimer() 
        {
            this.sdk.DisableSessionTimer();
            return 0;
        }

        public void setDoNotDisturb(bool state) 
        {
            this.sdk.SetDoNotDisturb(state);
        }

        public int detectMwi()
        {
            return this.sdk.DetectMwi();
        }

        public int enableCheckMwi(bool state) 
        {
            return this.sdk.EnableCheckMwi(state);
        }

        /// <summary>
        /// State, payload type and interval in milliseconds are forwarded as given.
        /// </summary>
        public int setRtpKeepAlive(bool state, int keepAlivePayloadType, int deltaTransmitTimeMS) 
        {
            return this.sdk.SetRtpKeepAlive(state, keepAlivePayloadType, deltaTransmitTimeMS);
        }

        public int setKeepAliveTime(int keepAliveTime) 
        {
            return this.sdk.SetKeepAliveTime(keepAliveTime);
        }

        public int setAudioSamples(int ptime, int maxPtime) 
        {
            return this.sdk.SetAudioSamples(ptime, maxPtime);
        }

        public int addSupportedMimeType(string methodName, string mimeType, string subMimeType) 
        {
            return this.sdk.AddSupportedMimeType(methodName, mimeType, subMimeType);
        }

        /// <summary>
        /// headerValue is set to whatever string the engine returns for headerName within
        /// sipMessage, and the method returns 0 in every case, so the outcome of the lookup is
        /// visible only through headerValue.
        /// </summary>
        public int getExtensionHeaderValue(string sipMessage, string headerName, out string headerValue, int headerValueLength)
        {
            headerValue = this.sdk.GetExtensionHeaderValue(sipMessage, headerName);
            return 0;
        }

        public int addExtensionHeader(string headerName, string headerValue) 
        {
            return this.sdk.AddExtensionHeader(headerName, headerValue);
        }

        public int clearAddExtensionHeaders() 
        {
            return this.sdk.ClearAddExtensionHeaders();
        }

        public int modifyHeaderValue(string headerName, string headerValue) 
        {
            return this.sdk.ModifyHeaderValue(headerName, headerValue);
        }

        public int clearModifyHeaders() 
        {
            return this.sdk.ClearModifyHeaders();
        }

        // Video
        public int setVideoDeviceId(int deviceId) 
        {
            return this.sdk.SetVideoDeviceId(deviceId);
        }

        public int setVideoResolution(int width, int height) 
        {
            return this.sdk.SetVideoResolution(width, height);
        }

        /// <summary>
        /// Only the codec type is converted to int; sessionId and the bitrate in kilobits per
        /// second pass through unchanged.
        /// </summary>
        public int setAudioBitrate(int sessionId, AUDIOCODEC_TYPE codecType, int bitrateKbps) 
        {
            return this.sdk.SetAudioBitrate(sessionId, (int)codecType, bitrateKbps);
        }

        public int setVideoBitrate(int bitrateKbps)
        {
            return this.sdk.SetVideoBitrate(bitrateKbps);
        }

        public int setVideoFrameRate(int frameRate)
        {
            return this.sdk.SetVideoFrameRate(frameRate);
        }

        public int sendVideo(int sessionId, bool sendState) 
        {
            return this.sdk.SendVideo(sessionId, sendState);
        }

        public int setVideoOrientation(int rotation) 
        {
            return this.sdk.SetVideoOrientation(rotation);
        }

        /// <summary>
        /// The engine call's result is not read; the method returns 0 in every case.
        /// </summary>
        public int displayLocalVideo(bool state) 
        {
            this.sdk.DisplayLocalVideo(state);
            return 0;
        }

        public int setVideoNackStatus(bool state) 
        {
            return this.sdk.SetVideoNackStatus(state);
        }

        // Audio
        public void muteMicrophone(bool mute) 
        {
            this.sdk.MuteMicrophone(mute);
        }

        public void muteSpeaker(bool mute) 
        {
            this.sdk.MuteSpeaker(mute);
        }

        public int setLoudspeakerStatus(bool enable) 
        {
            return this.sdk.SetLoudspeakerStatus(enable);
        }

        public void getDynamicVolumeLevel(out int speakerVolume, out int microphoneVolume)
        {
            speakerVolume = 0;
            microphoneVolume = 0;
        }

        /// <summary>
        /// The engine's result for the new call is narrowed to int with an explicit cast so it fits
        /// the shared interface's int return.
        /// </summary>
        public int call(string callee, bool sendSdp, bool videoCall) 
        {
            return (int)this.sdk.Call(callee, sendSdp, videoCall);
        }

        public int rejectCall(int sessionId, int code)
        {
            return this.sdk.RejectCall(sessionId, code);
        }

        public int hangUp(int sessionId)
        {
            return this.sdk.HangUp(sessionId);
        }

        public int answerCall(int sessionId, bool videoCall) 
        {
            return this.sdk.AnswerCall(sessionId, videoCall);
        }

        public int updateCall(int sessionId, bool enableAudio, bool enableVideo) 
        {
            return this.sdk.UpdateCall(sessionId, enableAudio, enableVideo);
        }

        public int hold(int sessionId) { 
             return this.sdk.Hold(sessionId);
        }

        public int unHold(int sessionId)
        {
            return this.sdk.UnHold(sessionId);
        }

        public int muteSession(int sessionId, bool muteIncomingAudio, bool muteOutgoingAudio, bool muteIncomingVideo, bool muteOutgoingVideo) 
        {
            return this.sdk.MuteSession(sessionId, muteIncomingAudio, muteOutgoingAudio, muteIncomingVideo, muteOutgoingVideo);
        }

        public int forwardCall(int sessionId, string forwardTo) 
        {
            return this.sdk.ForwardCall(sessionId, forwardTo);
        }

        /// <summary>
        /// The DTMF method enum is sent as its underlying int; code, duration and the local-tone
        /// flag go through unchanged.
        /// </summary>
        public int sendDtmf(int sessionId, DTMF_METHOD dtmfMethod, int code, int dtmfDuration, bool playDtmfTone)
        {
            return this.sdk.SendDtmf(sessionId, (int)dtmfMethod, code, dtmfDuration, playDtmfTone);
        }

        public int refer(int sessionId, string referTo) 
        {
            return this.sdk.Refer(sessionId, referTo);
        }

        /// <summary>
        /// Both session ids are forwarded unchanged, in the order sessionId then replaceSessionId,
        /// followed by the refer target.
        /// </summary>
        public int attendedRefer(int sessionId, int replaceSessionId, string referTo)
        {
            return this.sdk.AttendedRefer(sessionId, replaceSessionId, referTo);
        }

        /// <summary>
        /// As with call, the engine's result is narrowed to int with an explicit cast before being
        /// returned.
        /// </summary>
        public int acceptRefer(int referId, string referSignalingMessage)
        {
            return (int)this.sdk.AcceptRefer(referId, referSignalingMessage);
        }

        public int rejectRefer(int referId)
        {
            return this.sdk.RejectRefer(referId);
        }

        public int enableSendPcmStreamToRemote(int sessionId, bool state, int streamSamplesPerSec) 
        {
            return this.sdk.EnableSendPcmStreamToRemote(sessionId, state, streamSamplesPerSec);
        }

        /// <summary>
        /// The byte buffer and its length are passed together as given; this adapter does not
        /// compare dataLength with data.Length.
        /// </summary>
        public int sendPcmStreamToRemote(int sessionId, byte[] data, int dataLength)
        {
            return this.sdk.SendPcmStreamToRemote(sessionId, data, dataLength);
        }

        public int enableSendVideoStreamToRemote(int sessionId, bool state) 
        {
            return this.sdk.EnableSendVideoStreamToRemote(sessionId, state);
        }

        /// <summary>
        /// Buffer, length and frame size are passed through as given, without checks on the values.
        /// </summary>
        public int sendVideoStreamToRemote(int sessionId, byte[] data, int dataLength, int width, int height)
        {
            return this.sdk.SendVideoStreamToRemote(sessionId, data, dataLength, width, height);
        }

        /// <summary>
        /// The engine call's result is not read, so 0 is returned in every case.
        /// </summary>
        public int setRtpCallback(bool enable)
        {
            this.sdk.SetRtpCallback(enable);
            return 0;
        }

        /// <summary>
        /// The callback mode enum is sent as its underlying int, and the method returns 0 whatever
        /// the engine does.
        /// </summary>
        public int enableAudioStreamCallback(int sessionId, bool enable, AUDIOSTREAM_CALLBACK_MODE callbackMode)
        {
            this.sdk.EnableAudioStreamCallback(sessionId, enable, (int)callbackMode);
            return 0;
        }

        /// <summary>
        /// Converts the mode enum to int and returns 0 in every case.
        /// </summary>
        public int enableVideoStreamCallback(int sessionId, VIDEOSTREAM_CALLBACK_MODE callbackMode) 
        {
            this.sdk.EnableVideoStreamCallback(sessionId, (int)callbackMode);
            return 0;
        }

        /// <summary>
        /// Returns 0 in every case; only the flag is passed to the engine.
        /// </summary>
        public int enableVideoDecoderCallback(bool enable) 
        {
            this.sdk.EnableVideoDecoderCallback(enable);
            return 0;
        }

        /// <summary>
        /// All four enum arguments are converted to ints; the audio and video record modes use the
        /// same RECORD_MODE enum but are sent as two separate values.
        /// </summary>
        public int startRecord(int sessionId, string recordFilePath, string recordFileName, bool appendTimestamp, 
                               AUDIO_RECORDING_FILEFORMAT audioFileFormat, 
                               RECORD_MODE audioRecordMode, 
                               VIDEOCODEC_TYPE videoFileCodecType, 
                               RECORD_MODE videoRecordMode) 
        {
            return this.sdk.StartRecord(sessionId, recordFilePath, recordFileName, 
                                        appendTimestamp, 
                                        (int)audioFileFormat, (int)audioRecordMode, 
                                        (int)videoFileCodecType, (int)videoRecordMode);
        }

        public int stopRecord(int sessionId) 
        {
            return this.sdk.StopRecord(sessionId);
        }

        public int playVideoFileToRemote(int sessionId, string fileName, bool loop, bool playAudio) 
        {
            return this.sdk.PlayVideoFileToRemote(sessionId, fileName, loop, playAudio);
        }

        public int stopPlayVideoFileToRemote(int sessionId) 
        {
            return this.sdk.StopPlayVideoFileToRemote(sessionId);
        }

        /// <summary>
        /// The file's sample rate is forwarded as given; the loop flag goes through unchanged.
        /// </summary>
        public int playAudioFileToRemote(int sessionId, string fileName, int fileSamplesPerSec, bool loop)
        {
            return this.sdk.PlayAudioFileToRemote(sessionId, fileName, fileSamplesPerSec, loop);
        }

        public int stopPlayAudioFileToRemote(int sessionId) 
        {
            return this.sdk.StopPlayAudioFileToRemote(sessionId);
        }

        public int playAudioFileToRemoteAsBackground(int sessionId, string fileName, int fileSamplesPerSec) 
        {
            return this.sdk.PlayAudioFileToRemoteAsBackground(sessionId, fileName, fileSamplesPerSec);
        }

        public int stopPlayAudioFileToRemoteAsBackground(int sessionId) 
        {
            return this.sdk.StopPlayAudioFileToRemoteAsBackground(sessionId);
        }

        // Conference
        public void destroyConference()
        {
            this.sdk.DestroyConference();
        }

        public int joinToConference(int sessionId) 
        {
            return this.sdk.JoinToConference(sessionId);
        }

        public int removeFromConference(int sessionId) 
        {
            return this.sdk.RemoveFromConference(sessionId);
        }
        

        /// <summary>
        /// The three bandwidth values and the session id are forwarded in the order received.
        /// </summary>
        public int setAudioRtcpBandwidth(int sessionId, int BitsRR, int BitsRS, int KBitsAS) 
        {
            return this.sdk.SetAudioRtcpBandwidth(sessionId, BitsRR, BitsRS, KBitsAS);
        }

        public int setVideoRtcpBandwidth(int sessionId, int BitsRR, int BitsRS, int KBitsAS) 
        {
            return this.sdk.SetVideoRtcpBandwidth(sessionId, BitsRR, BitsRS, KBitsAS);
        }


        // QOS
        public int setAudioQos(bool state, int DSCPValue, int priority) 
        {
            // QoS state, DSCP value and priority are forwarded unchanged.
            return this.sdk.SetAudioQos(state, DSCPValue, priority);
        }

        public int setVideoQos(bool state, int DSCPValue) 
        {
            return this.sdk.SetVideoQos(state, DSCPValue);
        }

        public int setVideoMTU(int mtu) 
        {
            return this.sdk.SetVideoMTU(mtu);
        }

        /// <summary>
        /// Returns the engine's status code; the out values carry the statistics only when that
        /// code is 0.
        /// </summary>
        public int getNetworkStatistics(int sessionId, 
                                        out int currentBufferSize, 
                                        out int preferredBufferSize, 
                                        out int currentPacketLossRate, 
                                        out int currentDiscardRate, 
                                        out int currentExpandRate, 
                                        out int currentPreemptiveRate, 
                                        out int currentAccelerateRate)
        {
            // Every out parameter is set to 0 first so the method can return without assigning
            // them, which C# requires of out parameters, when the engine call fails.
            currentBufferSize = 0;
            preferredBufferSize = 0;
            currentPacketLossRate = 0;
            currentDiscardRate = 0;
            currentExpandRate = 0;
            currentPreemptiveRate = 0;
            currentAccelerateRate = 0;

            // The engine fills this array in place, and slots 0 through 6 are read below in the
            // same order as the out parameters.
            int[] arrStat = new int[8];
            int lRelRet = this.sdk.GetNetworkStatistics(sessionId, arrStat);

            // For example, a result of 0 copies arrStat[2] into currentPacketLossRate, while any
            // other result, such as -1, leaves every out value at 0 and passes the -1 back.
            if (lRelRet == 0) {
                currentBufferSize = arrStat[0];
                preferredBufferSize = arrStat[1];
                currentPacketLossRate = arrStat[2];
                currentDiscardRate = arrStat[3];
                currentExpandRate = arrStat[4];
                currentPreemptiveRate = arrStat[5];
                currentAccelerateRate = arrStat[6];
            }
            return lRelRet;
        }

        /// <summary>
        /// Same pattern as getNetworkStatistics: zeroed outputs, an engine-filled array, and
        /// copying only when the engine returns 0.
        /// </summary>
        public int getAudioRtpStatistics(int sessionId, out int averageJitterMs, out int maxJitterMs, out int discardedPackets)
        {
            averageJitterMs = 0;
            maxJitterMs = 0;
            discardedPackets = 0;

            // Three slots, read in the order average jitter, maximum jitter, discarded packets.
            int[] arrStat = new int[3];
            int lRelRet = this.sdk.GetAudioRtpStatistics(sessionId, arrStat);

            if (lRelRet == 0)
            {
                averageJitterMs = arrStat[0];
                maxJitterMs = arrStat[1];
                discardedPackets = arrStat[2];
            }
            return lRelRet;
        }

        /// <summary>
        /// Eight outputs map one to one onto the eight array slots; all stay 0 unless the engine
        /// reports 0.
        /// </summary>
        public int getAudioRtcpStatistics(int sessionId, 
                                          out int bytesSent, 
                                          out int packetsSent, 
                                          out int bytesReceived, 
                                          out int packetsReceived, 
                                          out int sendFractionLost, 
                                          out int sendCumulativeLost, 
                                          out int recvFractionLost, 
                                          out int recvCumulativeLost) {
            bytesSent = 0;
            packetsSent = 0;
            bytesReceived = 0;
            packetsReceived = 0;
            sendFractionLost = 0;
            sendCumulativeLost = 0;
            recvFractionLost = 0;
            recvCumulativeLost = 0;

            // Slot order: bytes sent, packets sent, bytes received, packets received, then send
            // fraction lost, send cumulative lost, receive fraction lost, receive cumulative lost.
            int[] arrStat = new int[8];
            int lRelRet = this.sdk.GetAudioRtcpStatistics(sessionId, arrStat);

            if (lRelRet == 0) {
                bytesSent = arrStat[0];
                packetsSent = arrStat[1];
                bytesReceived = arrStat[2];
                packetsReceived = arrStat[3];
                sendFractionLost = arrStat[4];
                sendCumulativeLost = arrStat[5];
                recvFractionLost = arrStat[6];
                recvCumulativeLost = arrStat[7];
            }
            return lRelRet;
        }

        /// <summary>
        /// Four-slot version of the same pattern, covering sent and received byte and packet
        /// counts.
        /// </summary>
        public int getVideoRtpStatistics(int sessionId, 
                                         out int bytesSent, 
                                         out int packetsSent, 
                                         out int bytesReceived, 
                                         out int packetsReceived)
        {
            bytesSent = 0;
            packetsSent = 0;
            bytesReceived = 0;
            packetsReceived = 0;

            int[] arrStat = new int[4];
            int lRelRet = this.sdk.GetVideoRtpStatistics(sessionId, arrStat);

            // On a non-zero engine result all four outputs remain 0 and that result is returned.
            if (lRelRet == 0)
            {
                bytesSent = arrStat[0];
                packetsSent = arrStat[1];
                bytesReceived = arrStat[2];
                packetsReceived = arrStat[3];
            }
            return lRelRet;
        }

        public void enableVAD(bool state)
        {
            this.sdk.EnableVAD(state);
        }

        /// <summary>
        /// The echo cancellation mode enum is sent as its underlying int; the same conversion is
        /// used for the AGC and noise suppression modes below.
        /// </summary>
        public void enableAEC(EC_MODES state)
        {
            this.sdk.EnableAEC((int)state);
        }

        public void enableCNG(bool state) 
        {
            this.sdk.EnableCNG(state);
        }

        public void enableAGC(AGC_MODES state) 
        {
            this.sdk.EnableAGC((int)state);
        }

        public void enableANS(NS_MODES state) 
        {
            this.sdk.EnableANS((int)state);
        }
 
        public int sendOptions(string to, string sdp) 
        {
            return this.sdk.SendOptions(to, sdp);
        }

        public int sendInfo(int sessionId, string mimeType, string subMimeType, string infoContents) 
        {
            return this.sdk.SendInfo(sessionId, mimeType, subMimeType, infoContents);
        }

        /// <summary>
        /// The engine's result is narrowed to int with an explicit cast; the message bytes and
        /// length are forwarded unchanged.
        /// </summary>
        public int sendMessage(int sessionId, string mimeType, string subMimeType, byte[] message, int messageLength) 
        {
            return (int)this.sdk.SendMessage(sessionId, mimeType, subMimeType, message, messageLength);
        }

        /// <summary>
        /// Same narrowing cast as sendMessage, for a message addressed by target rather than by
        /// session.
        /// </summary>
        public int sendOutOfDialogMessage(string to, string mimeType, string subMimeType, byte[] message, int messageLength) 
        {
            return (int)this.sdk.SendOutOfDialogMessage(to, mimeType, subMimeType, message, messageLength);
        }

        /// <summary>
        /// The engine's result is narrowed to int with an explicit cast before it is returned.
        /// </summary>
        public int presenceSubscribeContact(string contact, string subject) 
        {
            return (int)this.sdk.PresenceSubscribeContact(contact, subject);
        }

        public int presenceRejectSubscribe(int subscribeId) 
        {
            return this.sdk.PresenceRejectSubscribe(subscribeId);
        }

        public int presenceAcceptSubscribe(int subscribeId)
        {
            return this.sdk.PresenceAcceptSubscribe(subscribeId);
        }

        public int presenceOnline(int subscribeId, string stateText) 
        {
            return this.sdk.PresenceOnline(subscribeId, stateText);
        }

        public int presenceOffline(int subscribeId) 
        {
            return this.sdk.PresenceOffline(subscribeId);
        }

        /// <summary>
        /// The window is any Java object and is handed to the engine untouched.
        /// </summary>
        public void setLocalVideoWindow(Java.Lang.Object localVideoWindow) 
        {
            this.sdk.SetLocalVideoWindow(localVideoWindow);
        }

        public int setRemoteVideoWindow(int sessionId, Java.Lang.Object remoteVideoWindow)
        {
            return this.sdk.SetRemoteVideoWindow(sessionId, remoteVideoWindow);
        }

        // Conference
        public int createConference(Java.Lang.Object conferenceVideoWindow, int width, int height, bool displayLocalVideoInConference)
        {
            // The conference window, frame size and local-video flag pass straight to the engine,
            // whose status code is returned.
            return this.sdk.CreateConference(conferenceVideoWindow, width, height, displayLocalVideoInConference);
        }

        public int setConferenceVideoWindow(Java.Lang.Object videoWindow) 
        {
            return this.sdk.SetConferenceVideoWindow(videoWindow);
        }


        ////////////////////////////////////////////////
        // Implement the IOnValteRelEvent interface (from android sdk)
        public void OnACTVTransferFailure(long sessionId, string reason, int code)
        {
            // Engine callbacks carry ids as long and the handler takes int, so each forwarding
            // method narrows with an explicit cast; 7L becomes 7, and in C#'s default unchecked
            // context a value such as 4294967303L keeps only its low 32 bits and also becomes 7.
            this.events.onACTVTransferFailure((int)sessionId, reason, code);
        }

        public void OnACTVTransferSuccess(long sessionId) 
        {
            this.events.onACTVTransferSuccess((int)sessionId);
        }

        /// <summary>
        /// The callback mode stays a raw int and is not converted back to a shared enum; the data
        /// buffer, its length and the sampling rate are forwarded as given.
        /// </summary>
        public void OnAudioRawCallback(long sessionId, int enum_audioCallbackMode, byte[] data, int dataLength, int samplingFreqHz)
        {
            this.events.onAudioRawCallback((int)sessionId, enum_audioCallbackMode, data, dataLength, samplingFreqHz);
        }

        /// <summary>
        /// Forwards the answered-call details in the same argument order, narrowing only the
        /// session id.
        /// </summary>
        public void OnInviteAnswered(long sessionId, string callerDisplayName, string caller, string calleeDisplayName, string callee, string audioCodecs, string videoCodecs, bool existsAudio, bool existsVideo)
        {
            this.events.onInviteAnswered((int)sessionId, callerDisplayName, caller, calleeDisplayName, callee, audioCodecs, videoCodecs, existsAudio, existsVideo);
        }

        /// <summary>
        /// No id is carried by this event, so the forwarding target string is passed straight
        /// through.
        /// </summary>
        public void OnInviteBeginingForward(string forwardTo) 
        {
            this.events.onInviteBeginingForward(forwardTo);
        }

        public void OnInviteClosed(long sessionId) 
        {
            this.events.onInviteClosed((int)sessionId);
        }

        public void OnInviteConnected(long sessionId) 
        {
            this.events.onInviteConnected((int)sessionId);
        }

        public void OnInviteFailure(long sessionId, string reason, int code)
        {
            this.events.onInviteFailure((int)sessionId, reason, code);
        }

        /// <summary>
        /// Same argument order as OnInviteAnswered, with the session id narrowed to int.
        /// </summary>
        public void OnInviteIncoming(long sessionId, string callerDisplayName, string caller, string calleeDisplayName, string callee, string audioCodecs, string videoCodecs, bool existsAudio, bool existsVideo)
        {
            this.events.onInviteIncoming((int)sessionId, callerDisplayName, caller, calleeDisplayName, callee, audioCodecs, videoCodecs, existsAudio, existsVideo);
        }

        /// <summary>
        /// Status text and code are forwarded unchanged alongside the narrowed session id.
        /// </summary>
        public void OnInviteRinging(long sessionId, string statusText, int statusCode) 
        {
            this.events.onInviteRinging((int)sessionId, statusText, statusCode);
        }

        /// <summary>
        /// Codec strings and the three media flags are forwarded in the order received.
        /// </summary>
        public void OnInviteSessionProgress(long sessionId, string audioCodecs, string videoCodecs, bool existsEarlyMedia, bool existsAudio, bool existsVideo)
        {
            this.events.onInviteSessionProgress((int)sessionId, audioCodecs, videoCodecs, existsEarlyMedia, existsAudio, existsVideo);
        }

        public void OnInviteTrying(long sessionId) 
        {
            this.events.onInviteTrying((int)sessionId);
        }

        public void OnInviteUpdated(long sessionId, string audioCodecs, string videoCodecs, bool existsAudio, bool existsVideo) 
        {
            this.events.onInviteUpdated((int)sessionId, audioCodecs, videoCodecs, existsAudio, existsVideo);
        }

        public void OnPlayAudioFileFinished(long sessionId, string fileName) 
        {
            this.events.onPlayAudioFileFinished((int)sessionId, fileName);
        }

        public void OnPlayVideoFileFinished(long sessionId)
        {
            this.events.onPlayVideoFileFinished((int)sessionId);
        }

        /// <summary>
        /// Presence events without an id need no conversion and forward their strings as given.
        /// </summary>
        public void OnPresenceOffline(string fromDisplayName, string from) 
        {
            this.events.onPresenceOffline(fromDisplayName, from);
        }

        public void OnPresenceOnline(string fromDisplayName, string from, string stateText) 
        {
            this.events.onPresenceOnline(fromDisplayName, from, stateText);
        }

        /// <summary>
        /// The subscribe id is narrowed to int the same way session ids are.
        /// </summary>
        public void OnPresenceRecvSubscribe(long subscribeId, string fromDisplayName, string from, string subject)
        {
            this.events.onPresenceRecvSubscribe((int)subscribeId, fromDisplayName, from, subject);
        }

        public void OnReceivedRTPPacket(long sessionId, bool isAudio, byte[] RTPPacket, int packetSize) 
        {
        }

        public void OnReceivedRefer(long sessionId, long referId, string to, string from, string referSipMessage)
        {
            // Both the session id and the refer id are narrowed separately with explicit casts
            // before forwarding.
            this.events.onReceivedRefer((int)sessionId, (int)referId, to, from, referSipMessage);
        }

        public void OnReceivedSignaling(long sessionId, string message) 
        {
            this.events.onReceivedSignaling((int)sessionId, message);
        }

        public void OnRecvDtmfTone(long sessionId, int tone) 
        {
            this.events.onRecvDtmfTone((int)sessionId, tone);
        }

        /// <summary>
        /// The raw INFO message text is forwarded with no session id attached.
        /// </summary>
        public void OnRecvInfo(string infoMessage) 
        {
            this.events.onRecvInfo(infoMessage);
        }

        /// <summary>
        /// Message bytes and length go to the handler unchanged; only the session id is narrowed.
        /// </summary>
        public void OnRecvMessage(long sessionId, string mimeType, string subMimeType, byte[] messageData, int messageDataLength)
        {
            this.events.onRecvMessage((int)sessionId, mimeType, subMimeType, messageData, messageDataLength);
        }

        public void OnRecvOptions(string optionsMessage)
        {
            this.events.onRecvOptions(optionsMessage);
        }

        /// <summary>
        /// No id is involved, so all eight arguments pass through unchanged.
        /// </summary>
        public void OnRecvOutOfDialogMessage(string fromDisplayName, string from, string toDisplayName, string to, string mimeType, string subMimeType, byte[] messageData, int messageDataLength) 
        {
            this.events.onRecvOutOfDialogMessage(fromDisplayName, from, toDisplayName, to, mimeType, subMimeType, messageData, messageDataLength);
        }

        public void OnReferAccepted(long sessionId) 
        {
            this.events.onReferAccepted((int)sessionId);
        }

        public void OnReferRejected(long sessionId, string reason, int code) 
        {
            this.events.onReferRejected((int)sessionId, reason, code);
        }

        /// <summary>
        /// Reason text and code are forwarded as received, without an id.
        /// </summary>
        public void OnRegisterFailure(string reason, int code) 
        {
            this.events.onRegisterFailure(reason, code);
        }

        public void OnRegisterSuccess(string reason, int code)
        {
            this.events.onRegisterSuccess(reason, code);
        }

        public void OnRemoteHold(long sessionId) 
        {
            this.events.onRemoteHold((int)sessionId);
        }

        /// <summary>
        /// Like OnInviteUpdated, this forwards the codec strings and media flags along with the
        /// narrowed session id.
        /// </summary>
        public void OnRemoteUnHold(long sessionId, string audioCodecs, string videoCodecs, bool existsAudio, bool existsVideo) 
        {
            this.events.onRemoteUnHold((int)sessionId, audioCodecs, videoCodecs, existsAudio, existsVideo);
        }

        /// <summary>
        /// Both the session id and the message id are narrowed to int.
        /// </summary>
        public void OnSendMessageFailure(long sessionId, long messageId, string reason, int code) 
        {
            this.events.onSendMessageFailure((int)sessionId, (int)messageId, reason, code);
        }

        public void OnSendMessageSuccess(long sessionId, long messageId)
        {
            this.events.onSendMessageSuccess((int)sessionId, (int)messageId);
        }

        /// <summary>
        /// Only the message id needs narrowing; the address and reason strings and the code are
        /// forwarded as given.
        /// </summary>
        public void OnSendOutOfDialogMessageFailure(long messageId, string fromDisplayName, string from, string toDisplayName, string to, string reason, int code) 
        {
            this.events.onSendOutOfDialogMessageFailure((int)messageId, fromDisplayName, from, toDisplayName, to, reason, code);
        }

        public void OnSendOutOfDialogMessageSuccess(long messageId, string fromDisplayName, string from, string toDisplayName, string to) 
        {
            this.events.onSendOutOfDialogMessageSuccess((int)messageId, fromDisplayName, from, toDisplayName, to);
        }

        public void OnSendingRTPPacket(long sessionId, bool isAudio, byte[] RTPPacket, int packetSize)
        {
        }

        public void OnSendingSignaling(long sessionId, string message) 
        {
            // The signaling text is forwarded unchanged along with the narrowed session id.
            this.events.onSendingSignaling((int)sessionId, message);
        }

        public void OnTransferRinging(long sessionId) 
        {
            this.events.onTransferRinging((int)sessionId);
        }

        public void OnTransferTrying(long sessionId) 
        {
            this.events.onTransferTrying((int)sessionId);
        }

        /// <summary>
        /// As with audio, the video callback mode is passed on as a raw int, together with the
        /// frame size and the buffer.
        /// </summary>
        public void OnVideoRawCallback(long sessionId, int enum_videoCallbackMode, int width, int height, byte[] data, int dataLength) 
        {
            this.events.onVideoRawCallback((int)sessionId, enum_videoCallbackMode, width, height, data, dataLength);
        }

        public void OnVideoDecodedInfoCallback(long sessionId, int width, int height, int framerate, int bitrate) 
        {
            // Forwards to the handler's onVideoDecoderCallback, which has a different name from
            // this callback; the width, height, frame rate and bitrate keep their order.
            this.events.onVideoDecoderCallback((int)sessionId, width, height, framerate, bitrate);
        }

        public void OnWaitingFaxMessage(string messageAccount, int urgentNewMessageCount, int urgentOldMessageCount, int newMessageCount, int oldMessageCount) 
        {
            // Message counts are forwarded unchanged; the voice variant below follows the same
            // shape.
            this.events.onWaitingFaxMessage(messageAccount, urgentNewMessageCount, urgentOldMessageCount, newMessageCount, oldMessageCount);
        }

        public void OnWaitingVoiceMessage(string messageAccount, int urgentNewMessageCount, int urgentOldMessageCount, int newMessageCount, int oldMessageCount)
        {
            this.events.onWaitingVoiceMessage(messageAccount, urgentNewMessageCount, urgentOldMessageCount, newMessageCount, oldMessageCount);
        }
    }
}

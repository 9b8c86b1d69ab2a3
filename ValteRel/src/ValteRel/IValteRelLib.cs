/*
 * Declares the engine calls the phone service makes: setup and teardown, account and server
 * registration, audio codec selection, and per-call dialing, hang-up and DTMF. Every call but
 * unInitialize returns an int result. The interface itself enforces no calling order.
 */
namespace ValteRel
{
    /// <summary>
    /// The calls of the shared calling interface that the phone service makes.
    /// </summary>
    public interface IValteRelLib
    {
        int initialize(TRANSPORT_TYPE transportType, VALTEREL_LOG_LEVEL logLevel, string logFilePath, int maxCallLines, string sipAgent, int audioDeviceLayer, int videoDeviceLayer);
        void unInitialize();
        int setUser(string userName, string displayName, string authName, string password, string localIp, int localSipPort, string userDomain, string sipServer, int sipServerPort, string stunServer, int stunServerPort, string outboundServer, int outboundServerPort);
        int registerServer(int expires, int retryTimes);
        int unRegisterServer();
        int addAudioCodec(AUDIOCODEC_TYPE codecType);
        int call(string callee, bool sendSdp, bool videoCall);
        /// <summary>
        /// hangUp and sendDtmf address a call by its int sessionId.
        /// </summary>
        int hangUp(int sessionId);
        int sendDtmf(int sessionId, DTMF_METHOD dtmfMethod, int code, int dtmfDuration, bool playDtmfTone);
    }
}

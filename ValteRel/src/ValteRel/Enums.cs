/*
 * Defines the option sets used by the calling interface: transport, logging, audio and video
 * codecs, SRTP policy, session refresh, DTMF method, raw stream callbacks, recording, and echo,
 * gain and noise processing. Every member except those of SESSION_REFRESH_MODE carries an explicit
 * number, and the numbering has gaps (EC_MODES jumps from 1 to 4), so renumbering, reordering or
 * inferring a member by counting changes what the engine receives.
 */
namespace ValteRel
{
    // Values are the engine's ENUM_… constants (Com.Valterel.ValteRelEnumDefine); ValteRelLib passes them on as int.
    public enum TRANSPORT_TYPE
    {
        /// <summary>
        /// A field of this type left at its default reads as TRANSPORT_UDP, since UDP is 0.
        /// </summary>
        TRANSPORT_UDP = 0,
        TRANSPORT_TLS = 1,
        TRANSPORT_TCP = 2,
        TRANSPORT_PERS = 3
    }

    public enum VALTEREL_LOG_LEVEL
    {
        /// <summary>
        /// No member is 0 here, so default(VALTEREL_LOG_LEVEL) matches no named level; NONE is -1
        /// instead.
        /// </summary>
        LOG_LEVEL_NONE = -1,
        LOG_LEVEL_ERROR = 1,
        LOG_LEVEL_WARNING = 2,
        LOG_LEVEL_INFO = 3,
        LOG_LEVEL_DEBUG = 4
    }

    public enum AUDIOCODEC_TYPE
    {
        /// <summary>
        /// PCMU is 0, so an unset AUDIOCODEC_TYPE field silently means PCMU.
        /// </summary>
        AUDIOCODEC_PCMU = 0,
        AUDIOCODEC_GSM = 3,
        AUDIOCODEC_PCMA = 8,
        AUDIOCODEC_G722 = 9,
        AUDIOCODEC_G729 = 18,
        AUDIOCODEC_ILBC = 97,
        AUDIOCODEC_AMR = 98,
        AUDIOCODEC_AMRWB = 99,
        AUDIOCODEC_SPEEX = 100,
        AUDIOCODEC_DTMF = 101,
        AUDIOCODEC_SPEEXWB = 102,
        AUDIOCODEC_ISACWB = 103,
        AUDIOCODEC_ISACSWB = 104,
        AUDIOCODEC_OPUS = 105
    }

    public enum VIDEOCODEC_TYPE
    {
        /// <summary>
        /// As with the log level, 0 is not a member, so a default value is neither NONE nor any
        /// codec.
        /// </summary>
        VIDEOCODEC_NONE = -1,
        VIDEOCODEC_H263 = 34,
        VIDEOCODEC_H263_1998 = 115,
        VIDEOCODEC_VP8 = 120,
        VIDEOCODEC_H264 = 125,
        VIDEOCODEC_I420 = 133
    }

    public enum SRTP_POLICY
    {
        SRTPPOLICY_NONE = 0,
        SRTPPOLICY_FORCE = 1,
        SRTPPOLICY_PREFER = 2
    }

    public enum SESSION_REFRESH_MODE
    {
        /// <summary>
        /// Implicitly numbered: UAC is 0 and UAS is 1.
        /// </summary>
        SESSION_REFRESH_UAC,
        SESSION_REFRESH_UAS
    }

    public enum DTMF_METHOD
    {
        DTMF_RFC2833 = 0,
        DTMF_INFO = 1
    }

    public enum AUDIOSTREAM_CALLBACK_MODE
    {
        AUDIOSTREAM_NONE = 0,
        AUDIOSTREAM_LOCAL_MIX = 1,
        AUDIOSTREAM_LOCAL_PER_CHANNEL = 2,
        AUDIOSTREAM_REMOTE_MIX = 3,
        AUDIOSTREAM_REMOTE_PER_CHANNEL = 4
    }

    public enum VIDEOSTREAM_CALLBACK_MODE
    {
        VIDEOSTREAM_NONE = 0,
        VIDEOSTREAM_LOCAL = 1,
        VIDEOSTREAM_REMOTE = 2,
        /// <summary>
        /// BOTH's 3 equals LOCAL 1 plus REMOTE 2, though the enum carries no Flags attribute.
        /// </summary>
        VIDEOSTREAM_BOTH = 3
    }

    public enum AUDIO_RECORDING_FILEFORMAT
    {
        FILEFORMAT_WAVE = 1,
        FILEFORMAT_AMR = 2
    }

    public enum RECORD_MODE
    {
        RECORD_RECV = 1,
        RECORD_SEND = 2,
        /// <summary>
        /// BOTH's 3 equals RECV 1 plus SEND 2; the enum has no 0 member, so its default is unnamed.
        /// </summary>
        RECORD_BOTH = 3
    }

    public enum EC_MODES
    {
        EC_NONE = 0,
        EC_DEFAULT = 1,
        EC_AECM_1 = 4,
        EC_AECM_2 = 5,
        EC_AECM_3 = 6,
        EC_AECM_4 = 7
    }

    public enum AGC_MODES
    {
        AGC_NONE = 0,
        AGC_DEFAULT = 1,
        AGC_ADAPTIVE_ANALOG = 2,
        AGC_ADAPTIVE_DIGITAL = 3,
        AGC_FIXED_DIGITAL = 4
    }

    public enum NS_MODES
    {
        NS_NONE = 0,
        NS_DEFAULT = 1,
        NS_CONFERENCE = 2,
        NS_LOW_SUPPRESSION = 3,
        NS_MODERATE_SUPPRESSION = 4,
        NS_HIGH_SUPPRESSION = 5,
        NS_VERY_HIGH_SUPPRESSION = 6
    }
}

/*
 * Maps the Java class's integer setting constants into C#, so app code passes the same numbers the
 * Java SDK expects. Each Register attribute ties a field to its Java field name. The values fall
 * into independent groups whose numbers overlap, so an int alone does not show which setting it
 * belongs to. The rest is wrapper plumbing: a Java class handle and constructor ID, each looked up
 * once and cached, and constructors that either create a new Java object or wrap an existing
 * reference.
 */
namespace Com.Valterel
{
    using System;
    using Android.Runtime;

    /// <summary>
    /// Register binds this type to the Java class by its JNI name, and DoNotGenerateAcw stops a
    /// Java callable wrapper from being produced for it.
    /// </summary>
    [Register("com/valterel/ValteRelEnumDefine", DoNotGenerateAcw = true)]
    public class ValteRelEnumDefine : global::Java.Lang.Object
    {
        /// <summary>
        /// Gain control group, 0 for none up to 4. Like every const here, these values are copied
        /// into any code that uses them, so an edited value reaches callers only once they are
        /// rebuilt, and it must still match the Java field.
        /// </summary>
        [Register("ENUM_AGC_ADAPTIVE_ANALOG")]
        public const int EnumAgcAdaptiveAnalog = 2;

        [Register("ENUM_AGC_ADAPTIVE_DIGITAL")]
        public const int EnumAgcAdaptiveDigital = 3;

        [Register("ENUM_AGC_DEFAULT")]
        public const int EnumAgcDefault = 1;

        [Register("ENUM_AGC_FIXED_DIGITAL")]
        public const int EnumAgcFixedDigital = 4;

        [Register("ENUM_AGC_NONE")]
        public const int EnumAgcNone = 0;

        [Register("ENUM_AUDIOCODEC_AMR")]
        public const int EnumAudiocodecAmr = 98;

        [Register("ENUM_AUDIOCODEC_AMRWB")]
        public const int EnumAudiocodecAmrwb = 99;

        [Register("ENUM_AUDIOCODEC_DTMF")]
        public const int EnumAudiocodecDtmf = 101;

        [Register("ENUM_AUDIOCODEC_G722")]
        public const int EnumAudiocodecG722 = 9;

        [Register("ENUM_AUDIOCODEC_G729")]
        public const int EnumAudiocodecG729 = 18;

        [Register("ENUM_AUDIOCODEC_GSM")]
        public const int EnumAudiocodecGsm = 3;

        [Register("ENUM_AUDIOCODEC_ILBC")]
        public const int EnumAudiocodecIlbc = 97;

        [Register("ENUM_AUDIOCODEC_ISACSWB")]
        public const int EnumAudiocodecIsacswb = 104;

        [Register("ENUM_AUDIOCODEC_ISACWB")]
        public const int EnumAudiocodecIsacwb = 103;

        [Register("ENUM_AUDIOCODEC_OPUS")]
        public const int EnumAudiocodecOpus = 105;

        [Register("ENUM_AUDIOCODEC_PCMA")]
        public const int EnumAudiocodecPcma = 8;

        /// <summary>
        /// PCMU is 0, so zero is a real codec in this group, and the audio codec group has no
        /// "none" entry, unlike the video codec group's -1.
        /// </summary>
        [Register("ENUM_AUDIOCODEC_PCMU")]
        public const int EnumAudiocodecPcmu = 0;

        [Register("ENUM_AUDIOCODEC_SPEEX")]
        public const int EnumAudiocodecSpeex = 100;
        
        [Register("ENUM_AUDIOCODEC_SPEEXWB")]
        public const int EnumAudiocodecSpeexwb = 102;

        [Register("ENUM_AUDIOSTREAM_LOCAL_MIX")]
        public const int EnumAudiostreamLocalMix = 1;

        [Register("ENUM_AUDIOSTREAM_LOCAL_PER_CHANNEL")]
        public const int EnumAudiostreamLocalPerChannel = 2;

        [Register("ENUM_AUDIOSTREAM_NONE")]
        public const int EnumAudiostreamNone = 0;

        [Register("ENUM_AUDIOSTREAM_REMOTE_MIX")]
        public const int EnumAudiostreamRemoteMix = 3;

        [Register("ENUM_AUDIOSTREAM_REMOTE_PER_CHANNEL")]
        public const int EnumAudiostreamRemotePerChannel = 4;

        [Register("ENUM_AUDIO_FILE_FORMAT_AMR")]
        public const int EnumAudioFileFormatAmr = 2;

        [Register("ENUM_AUDIO_FILE_FORMAT_WAVE")]
        public const int EnumAudioFileFormatWave = 1;

        [Register("ENUM_DTMF_MOTHOD_INFO")]
        public const int EnumDtmfMothodInfo = 1;

        /// <summary>
        /// RFC 2833 is 0, so a zero-initialized DTMF setting selects it rather than INFO.
        /// </summary>
        [Register("ENUM_DTMF_MOTHOD_RFC2833")]
        public const int EnumDtmfMothodRfc2833 = 0;

        [Register("ENUM_EC_AECM_1")]
        public const int EnumEcAecm1 = 4;

        [Register("ENUM_EC_AECM_2")]
        public const int EnumEcAecm2 = 5;

        [Register("ENUM_EC_AECM_3")]
        public const int EnumEcAecm3 = 6;

        [Register("ENUM_EC_AECM_4")]
        public const int EnumEcAecm4 = 7;

        [Register("ENUM_EC_DEFAULT")]
        public const int EnumEcDefault = 1;

        [Register("ENUM_EC_NONE")]
        public const int EnumEcNone = 0;

        [Register("ENUM_LOG_LEVEL_DEBUG")]
        public const int EnumLogLevelDebug = 4;

        [Register("ENUM_LOG_LEVEL_ERROR")]
        public const int EnumLogLevelError = 1;

        [Register("ENUM_LOG_LEVEL_INFO")]
        public const int EnumLogLevelInfo = 3;

        /// <summary>
        /// Log levels rise from Error 1 to Debug 4, and None is -1 rather than 0, so no log level
        /// uses 0.
        /// </summary>
        [Register("ENUM_LOG_LEVEL_NONE")]
        public const int EnumLogLevelNone = -1;

        [Register("ENUM_LOG_LEVEL_WARNING")]
        public const int EnumLogLevelWarning = 2;

        [Register("ENUM_NS_Conference")]
        public const int ENUMNSConference = 2;

        [Register("ENUM_NS_DEFAULT")]
        public const int EnumNsDefault = 1;

        [Register("ENUM_NS_HIGH_SUPPRESSION")]
        public const int EnumNsHighSuppression = 5;

        [Register("ENUM_NS_LOW_SUPPRESSION")]
        public const int EnumNsLowSuppression = 3;

        [Register("ENUM_NS_MODERATE_SUPPRESSION")]
        public const int EnumNsModerateSuppression = 4;

        [Register("ENUM_NS_NONE")]
        public const int EnumNsNone = 0;

        [Register("ENUM_NS_VERY_HIGH_SUPPRESSION")]
        public const int EnumNsVeryHighSuppression = 6;

        /// <summary>
        /// Both is 3, numerically Recv 1 plus Send 2, though nothing here treats these values as
        /// flags. The video stream group follows the same pattern.
        /// </summary>
        [Register("ENUM_RECORD_MODE_BOTH")]
        public const int EnumRecordModeBoth = 3;

        [Register("ENUM_RECORD_MODE_RECV")]
        public const int EnumRecordModeRecv = 1;

        [Register("ENUM_RECORD_MODE_SEND")]
        public const int EnumRecordModeSend = 2;

        /// <summary>
        /// These rotation values are the angle in degrees, for example 90 for a quarter turn, not
        /// indexes 0 through 3.
        /// </summary>
        [Register("ENUM_ROTATE_CAPTURE_FRAME_0")]
        public const int EnumRotateCaptureFrame0 = 0;

        [Register("ENUM_ROTATE_CAPTURE_FRAME_180")]
        public const int EnumRotateCaptureFrame180 = 180;

        [Register("ENUM_ROTATE_CAPTURE_FRAME_270")]
        public const int EnumRotateCaptureFrame270 = 270;

        [Register("ENUM_ROTATE_CAPTURE_FRAME_90")]
        public const int EnumRotateCaptureFrame90 = 90;

        [Register("ENUM_SRTPPOLICY_FORCE")]
        public const int EnumSrtppolicyForce = 1;

        [Register("ENUM_SRTPPOLICY_NONE")]
        public const int EnumSrtppolicyNone = 0;

        [Register("ENUM_SRTPPOLICY_PREFER")]
        public const int EnumSrtppolicyPrefer = 2;

        [Register("ENUM_TRANSPORT_PERS")]
        public const int EnumTransportPers = 3;

        [Register("ENUM_TRANSPORT_TCP")]
        public const int EnumTransportTcp = 2;

        [Register("ENUM_TRANSPORT_TLS")]
        public const int EnumTransportTls = 1;

        [Register("ENUM_TRANSPORT_UDP")]
        public const int EnumTransportUdp = 0;

        [Register("ENUM_VIDEOCODEC_H263")]
        public const int EnumVideocodecH263 = 34;

        [Register("ENUM_VIDEOCODEC_H263_1998")]
        public const int EnumVideocodecH2631998 = 115;

        [Register("ENUM_VIDEOCODEC_H264")]
        public const int EnumVideocodecH264 = 125;

        [Register("ENUM_VIDEOCODEC_I420")]
        public const int EnumVideocodecI420 = 133;

        /// <summary>
        /// Video codec none is -1.
        /// </summary>
        [Register("ENUM_VIDEOCODEC_NONE")]
        public const int EnumVideocodecNone = -1;

        [Register("ENUM_VIDEOCODEC_VP8")]
        public const int EnumVideocodecVp8 = 120;

        [Register("ENUM_VIDEOSTREAM_BOTH")]
        public const int EnumVideostreamBoth = 3;

        [Register("ENUM_VIDEOSTREAM_LOCAL")]
        public const int EnumVideostreamLocal = 1;

        [Register("ENUM_VIDEOSTREAM_NONE")]
        public const int EnumVideostreamNone = 0;

        [Register("ENUM_VIDEOSTREAM_REMOTE")]
        public const int EnumVideostreamRemote = 2;

        /// <summary>
        /// Filled on the first read of class_ref and reused after that.
        /// </summary>
        internal static IntPtr java_class_handle;

        [Register(".ctor", "()V", "")]
        public ValteRelEnumDefine() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already attached, so no new one is created.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                // For a managed subclass, the Java instance is created from the runtime type, so
                // the Java side matches that subclass and not this base class.
                if (GetType() != typeof (global::Com.Valterel.ValteRelEnumDefine))
                {
                    SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }
                // The constructor ID is looked up once and kept in the static id_ctor for later
                // instances.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                // TransferLocalRef gives the new local reference to this object, which then owns
                // it, and FinishCreateInstance runs the Java constructor on that handle.
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating one, and transfer decides whether
        /// and how ownership of that reference passes to this wrapper.
        /// </summary>
        protected ValteRelEnumDefine(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static IntPtr id_ctor;

        /// <summary>
        /// FindClass looks up the class by its JNI name only while java_class_handle is still zero,
        /// and it stores the result there.
        /// </summary>
        internal static IntPtr class_ref => JNIEnv.FindClass("com/valterel/ValteRelEnumDefine", ref java_class_handle);

        /// <summary>
        /// With ThresholdType, this tells the Java.Lang.Object base which Java class and managed
        /// type this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass => class_ref;

        protected override global::System.Type ThresholdType => typeof (ValteRelEnumDefine);
    }
}

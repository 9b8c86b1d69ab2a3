// Stand-in for the vendor's Android VoIP engine (Com.Valterel.ValteRelSdk): not the real thing; it keeps the
// engine's state and answers from it, plays the far end itself (no network, no audio or video devices) and
// raises the engine's events on a thread of its own through JNI on the listener.
// The far end follows ValteRelSdk.FarEnd (default: env VALTEREL_FAR_END, else "answer"):
// "answer", "reject:<SIP code>" or "hangup:<seconds>" (answers, then hangs up after that time).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;

namespace Com.Valterel
{
	public class ValteRelSdk
	{
		const int ErrState = -1, ErrNoUser = -2, ErrNotRegistered = -3, ErrUnknownSession = -4, ErrLicense = -5, ErrArgument = -6;

		public static string FarEnd { get; set; } = Environment.GetEnvironmentVariable ("VALTEREL_FAR_END") ?? "answer";

		class Session
		{
			public bool Video, Held, Conference, Connected;
			public bool[] Mute = new bool [4];
			public DateTime ConnectedAt;
		}

		readonly object gate = new object ();
		bool created, initialized, registered, conference;
		string userName, displayName, sipServer;
		IJavaObject listener;
		readonly List<int> audioCodecs = new List<int> (), videoCodecs = new List<int> ();
		readonly Dictionary<long, Session> sessions = new Dictionary<long, Session> ();
		long lastId;
		BlockingCollection<Action> queue;
		static IntPtr listener_class;

		// Call manager, user and registration
		public void CreateCallManager (Android.Content.Context context) { lock (gate) created = true; }

		public void DeleteCallManager ()
		{
			lock (gate) {
				created = initialized = registered = conference = false;
				userName = displayName = sipServer = null;
				audioCodecs.Clear ();
				videoCodecs.Clear ();
				sessions.Clear ();
				queue?.CompleteAdding ();
				queue = null;
			}
		}

		public void SetOnValteRelEvent (IJavaObject listener) { this.listener = listener; }

		public int Initialize (int transport, int logLevel, string logFilePath, int maxCallLines, string sipAgent, int audioDeviceLayer, int videoDeviceLayer)
		{
			lock (gate) {
				// Only the transport's range is checked. The log, line-count, agent and
				// device-layer arguments are ignored, so nothing caps the number of calls, unlike
				// the engine, which applies them.
				if (!created || initialized || transport < 0 || transport > 3)
					return ErrState;
				initialized = true;
				return 0;
			}
		}

		public int SetUser (string userName, string displayName, string authName, string password, string localIp, int localSipPort, string userDomain, string sipServer, int sipServerPort, string stunServer, int stunServerPort, string outboundServer, int outboundServerPort)
		{
			lock (gate) {
				if (!initialized)
					return ErrState;
				// The auth name, password, local address, ports, STUN and outbound servers are
				// ignored here, so no credential can make registration fail; a SIP engine uses
				// them to authenticate with the server.
				this.userName = userName ?? "";
				this.displayName = displayName;
				this.sipServer = sipServer ?? "";
				registered = false;
				return 0;
			}
		}

		public int RegisterServer (int expires, int retryTimes)
		{
			lock (gate) {
				if (!initialized)
					return ErrState;
				if (userName == null)
					return ErrNoUser;
				// Registration is settled locally with no SIP traffic: an empty user name fails as
				// 404, an empty server fails as 408, and anything else succeeds. The engine
				// instead reports the server's own answer to its REGISTER.
				if (userName == "")
					Post (() => Raise ("onRegisterFailure", "(Ljava/lang/String;I)V", "Not Found", 404));
				else if (sipServer == "")
					Post (() => Raise ("onRegisterFailure", "(Ljava/lang/String;I)V", "Request Timeout", 408));
				else {
					registered = true;
					Post (() => Raise ("onRegisterSuccess", "(Ljava/lang/String;I)V", "OK", 200));
				}
				return 0;
			}
		}

		public int UnRegisterServer ()
		{
			lock (gate) {
				if (!registered)
					return initialized ? ErrNotRegistered : ErrState;
				registered = false;
				return 0;
			}
		}

		/// <summary>
		/// Every key is refused here with the license error, and no key is examined, so even a
		/// valid one fails, unlike in a licensed engine.
		/// </summary>
		public int SetLicenseKey (string key) => ErrLicense;

		public int SetDisplayName (string name)
		{
			lock (gate) {
				if (userName == null)
					return initialized ? ErrNoUser : ErrState;
				displayName = name;
				return 0;
			}
		}

		// Codecs
		public int AddAudioCodec (int codec) => AddCodec (audioCodecs, codec);
		public int AddVideoCodec (int codec) => AddCodec (videoCodecs, codec);
		public bool IsAudioCodecEmpty { get { lock (gate) return audioCodecs.Count == 0; } }
		public bool IsVideoCodecEmpty { get { lock (gate) return videoCodecs.Count == 0; } }
		public void ClearAudioCodec () { lock (gate) audioCodecs.Clear (); }
		public void ClearVideoCodec () { lock (gate) videoCodecs.Clear (); }
		public int SetAudioCodecPayloadType (int codec, int payloadType) => HasCodec (audioCodecs, codec);
		public int SetVideoCodecPayloadType (int codec, int payloadType) => HasCodec (videoCodecs, codec);
		public int SetAudioCodecParameter (int codec, string parameter) => HasCodec (audioCodecs, codec);
		public int SetVideoCodecParameter (int codec, string parameter) => HasCodec (videoCodecs, codec);

		int AddCodec (List<int> codecs, int codec)
		{
			lock (gate) {
				if (!initialized)
					return ErrState;
				if (!codecs.Contains (codec))
					codecs.Add (codec);
				return 0;
			}
		}

		int HasCodec (List<int> codecs, int codec)
		{
			lock (gate)
				return !initialized ? ErrState : codecs.Contains (codec) ? 0 : ErrArgument;
		}

		// Engine settings: accepted once the engine is initialized
		int Ready () => initialized ? 0 : ErrState;
		public int EnableReliableProvisional (bool enable) => Ready ();
		public int Enable3GppTags (bool enable) => Ready ();
		public void EnableCallbackSendingSignaling (bool enable) { }
		public void SetSrtpPolicy (int policy) { }
		public int SetRtpPortRange (int minAudio, int maxAudio, int minVideo, int maxVideo) => minAudio > maxAudio || minVideo > maxVideo ? ErrArgument : Ready ();
		public int SetRtcpPortRange (int minAudio, int maxAudio, int minVideo, int maxVideo) => minAudio > maxAudio || minVideo > maxVideo ? ErrArgument : Ready ();
		public int EnableCallForward (bool forBusyOnly, string forwardTo) => string.IsNullOrEmpty (forwardTo) ? ErrArgument : Ready ();
		public int DisableCallForward () => Ready ();
		public int EnableSessionTimer (int timerSeconds) => timerSeconds <= 0 ? ErrArgument : Ready ();
		public void DisableSessionTimer () { }
		public void SetDoNotDisturb (bool state) { }
		public int DetectMwi () => registered ? 0 : ErrNotRegistered;
		public int EnableCheckMwi (bool state) => Ready ();
		public int SetRtpKeepAlive (bool state, int payloadType, int deltaTransmitTimeMS) => Ready ();
		public int SetKeepAliveTime (int keepAliveTime) => Ready ();
		public int SetAudioSamples (int ptime, int maxPtime) => ptime > maxPtime ? ErrArgument : Ready ();
		public int AddSupportedMimeType (string methodName, string mimeType, string subMimeType) => Ready ();
		public int AddExtensionHeader (string headerName, string headerValue) => Ready ();
		public int ClearAddExtensionHeaders () => Ready ();
		public int ModifyHeaderValue (string headerName, string headerValue) => Ready ();
		public int ClearModifyHeaders () => Ready ();
		public int SetVideoDeviceId (int deviceId) => Ready ();
		public int SetVideoResolution (int width, int height) => Ready ();
		public int SetVideoBitrate (int bitrateKbps) => Ready ();
		public int SetVideoFrameRate (int frameRate) => Ready ();
		public int SetVideoOrientation (int rotation) => Ready ();
		public void DisplayLocalVideo (bool state) { }
		public int SetVideoNackStatus (bool state) => Ready ();
		public void MuteMicrophone (bool mute) { }
		public void MuteSpeaker (bool mute) { }
		public int SetLoudspeakerStatus (bool enable) => Ready ();
		public void SetRtpCallback (bool enable) { }
		public void EnableVideoDecoderCallback (bool enable) { }
		public int SetAudioQos (bool state, int dscpValue, int priority) => Ready ();
		public int SetVideoQos (bool state, int dscpValue) => Ready ();
		public int SetVideoMTU (int mtu) => Ready ();
		public void EnableVAD (bool state) { }
		public void EnableAEC (int mode) { }
		public void EnableCNG (bool state) { }
		public void EnableAGC (int mode) { }
		public void EnableANS (int mode) { }
		public void SetLocalVideoWindow (Java.Lang.Object window) { }

		public string GetExtensionHeaderValue (string sipMessage, string headerName) =>
			(sipMessage ?? "").Split ('\n').Select (l => l.Split (new[] { ':' }, 2))
				.Where (p => p.Length == 2 && p [0].Trim ().Equals (headerName, StringComparison.OrdinalIgnoreCase))
				.Select (p => p [1].Trim ()).FirstOrDefault () ?? "";

		// Messages and presence: out of dialog they need the registration
		public int SendOptions (string to, string sdp) => registered ? 0 : ErrNotRegistered;
		public long SendOutOfDialogMessage (string to, string mimeType, string subMimeType, byte[] message, int length) => registered ? Interlocked.Increment (ref lastId) : ErrNotRegistered;
		public long PresenceSubscribeContact (string contact, string subject) => registered ? Interlocked.Increment (ref lastId) : ErrNotRegistered;
		// No subscription or refer comes in from the far end, so every id given here is unknown.
		public int PresenceRejectSubscribe (int subscribeId) => ErrUnknownSession;
		public int PresenceAcceptSubscribe (int subscribeId) => ErrUnknownSession;
		public int PresenceOnline (int subscribeId, string stateText) => ErrUnknownSession;
		public int PresenceOffline (int subscribeId) => ErrUnknownSession;
		public long AcceptRefer (int referId, string referSignalingMessage) => ErrUnknownSession;
		public int RejectRefer (int referId) => ErrUnknownSession;

		// Calls
		public long Call (string callee, bool sendSdp, bool videoCall)
		{
			long id;
			lock (gate) {
				if (!initialized)
					return ErrState;
				if (!registered)
					return ErrNotRegistered;
				if (string.IsNullOrEmpty (callee) || audioCodecs.Count == 0 || videoCall && videoCodecs.Count == 0)
					return ErrArgument;
				id = ++lastId;
				sessions [id] = new Session { Video = videoCall };
			}
			string far = FarEnd ?? "answer";
			string arg = far.Contains (':') ? far.Substring (far.IndexOf (':') + 1) : null;
			// The call's progress events are queued back to back with no wait, so trying, ringing,
			// answer and connect reach the listener almost at once; on a real line each waits for
			// the far end's SIP response.
			PostCall (id, () => Raise ("onInviteTrying", "(J)V", id));
			PostCall (id, () => Raise ("onInviteRinging", "(JLjava/lang/String;I)V", id, "Ringing", 180));
			if (far.StartsWith ("reject")) {
				int code = int.Parse (arg);
				Post (() => { if (End (id)) Raise ("onInviteFailure", "(JLjava/lang/String;I)V", id, Reason (code), code); });
				return id;
			}
			PostCall (id, () => {
				// The answer reports exactly the locally added audio and video codecs, joined with
				// '#', as if the far end accepted them all, rather than what a far end's SDP would
				// offer.
				object[] answer;
				lock (gate)
					answer = new object[] { id, displayName, "sip:" + userName + "@" + sipServer, callee, callee, string.Join ("#", audioCodecs), string.Join ("#", videoCodecs), true, videoCall };
				Raise ("onInviteAnswered", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZ)V", answer);
				lock (gate)
					if (sessions.TryGetValue (id, out var s)) {
						s.Connected = true;
						s.ConnectedAt = DateTime.UtcNow;
					}
			});
			PostCall (id, () => Raise ("onInviteConnected", "(J)V", id));
			if (far.StartsWith ("hangup"))
				Task.Delay (TimeSpan.FromSeconds (double.Parse (arg, System.Globalization.CultureInfo.InvariantCulture)))
					.ContinueWith (_ => Post (() => { if (End (id)) Raise ("onInviteClosed", "(J)V", id); }));
			return id;
		}

		static string Reason (int code) => code switch {
			404 => "Not Found", 480 => "Temporarily Unavailable", 486 => "Busy Here",
			487 => "Request Terminated", 503 => "Service Unavailable", 603 => "Decline", _ => "Rejected" };

		bool End (long id)
		{
			lock (gate)
				return sessions.Remove (id);
		}

		int With (long id, Func<Session, int> act)
		{
			lock (gate) {
				if (!initialized)
					return ErrState;
				return sessions.TryGetValue (id, out var s) ? act (s) : ErrUnknownSession;
			}
		}

		int Known (long id) => With (id, s => 0);

		public int HangUp (int sessionId) => With (sessionId, s => { sessions.Remove (sessionId); return 0; });
		public int RejectCall (int sessionId, int code) => With (sessionId, s => s.Connected ? ErrArgument : End (sessionId) ? 0 : ErrUnknownSession);
		/// <summary>
		/// This is always refused for a known session, since only outgoing calls exist here and no
		/// incoming invite is ever there to answer; the engine uses it to answer an incoming call.
		/// </summary>
		public int AnswerCall (int sessionId, bool videoCall) => With (sessionId, s => ErrArgument);
		public int UpdateCall (int sessionId, bool enableAudio, bool enableVideo) => With (sessionId, s => s.Connected ? 0 : ErrArgument);
		public int Hold (int sessionId) => With (sessionId, s => !s.Connected || s.Held ? ErrArgument : Set (() => s.Held = true));
		public int UnHold (int sessionId) => With (sessionId, s => !s.Held ? ErrArgument : Set (() => s.Held = false));
		public int MuteSession (int sessionId, bool inAudio, bool outAudio, bool inVideo, bool outVideo) => With (sessionId, s => Set (() => s.Mute = new[] { inAudio, outAudio, inVideo, outVideo }));
		public int ForwardCall (int sessionId, string forwardTo) => string.IsNullOrEmpty (forwardTo) ? ErrArgument : Known (sessionId);
		public int SendDtmf (int sessionId, int method, int code, int duration, bool playTone) => code < 0 || code > 15 || method < 0 || method > 1 ? ErrArgument : With (sessionId, s => s.Connected ? 0 : ErrArgument);
		public int Refer (int sessionId, string referTo) => string.IsNullOrEmpty (referTo) ? ErrArgument : Known (sessionId);
		public int AttendedRefer (int sessionId, int replaceSessionId, string referTo) => Known (replaceSessionId) != 0 ? ErrUnknownSession : Refer (sessionId, referTo);
		public int SetAudioBitrate (int sessionId, int codec, int bitrateKbps) => Known (sessionId);
		public int SendVideo (int sessionId, bool sendState) => With (sessionId, s => s.Video ? 0 : ErrArgument);
		public int SendInfo (int sessionId, string mimeType, string subMimeType, string infoContents) => Known (sessionId);
		public long SendMessage (int sessionId, string mimeType, string subMimeType, byte[] message, int length) => Known (sessionId) is var r && r != 0 ? r : Interlocked.Increment (ref lastId);
		public int EnableSendPcmStreamToRemote (int sessionId, bool state, int samplesPerSec) => Known (sessionId);
		public int SendPcmStreamToRemote (int sessionId, byte[] data, int length) => Known (sessionId);
		public int EnableSendVideoStreamToRemote (int sessionId, bool state) => Known (sessionId);
		public int SendVideoStreamToRemote (int sessionId, byte[] data, int length, int width, int height) => Known (sessionId);
		public void EnableAudioStreamCallback (int sessionId, bool enable, int mode) { }
		public void EnableVideoStreamCallback (int sessionId, int mode) { }
		public int StartRecord (int sessionId, string path, string fileName, bool appendTimestamp, int audioFileFormat, int audioRecordMode, int videoFileCodec, int videoRecordMode) => Known (sessionId);
		public int StopRecord (int sessionId) => Known (sessionId);
		public int PlayVideoFileToRemote (int sessionId, string fileName, bool loop, bool playAudio) => Known (sessionId);
		public int StopPlayVideoFileToRemote (int sessionId) => Known (sessionId);
		public int PlayAudioFileToRemote (int sessionId, string fileName, int samplesPerSec, bool loop) => Known (sessionId);
		public int StopPlayAudioFileToRemote (int sessionId) => Known (sessionId);
		public int PlayAudioFileToRemoteAsBackground (int sessionId, string fileName, int samplesPerSec) => Known (sessionId);
		public int StopPlayAudioFileToRemoteAsBackground (int sessionId) => Known (sessionId);
		public int SetAudioRtcpBandwidth (int sessionId, int bitsRR, int bitsRS, int kbitsAS) => Known (sessionId);
		public int SetVideoRtcpBandwidth (int sessionId, int bitsRR, int bitsRS, int kbitsAS) => Known (sessionId);
		public int SetRemoteVideoWindow (int sessionId, Java.Lang.Object window) => Known (sessionId);

		static int Set (Action change)
		{
			change ();
			return 0;
		}

		// Conference
		public int CreateConference (Java.Lang.Object window, int width, int height, bool displayLocalVideo)
		{
			lock (gate) {
				if (!initialized || conference)
					return ErrState;
				conference = true;
				return 0;
			}
		}

		public void DestroyConference ()
		{
			lock (gate) {
				conference = false;
				foreach (var s in sessions.Values)
					s.Conference = false;
			}
		}

		public int SetConferenceVideoWindow (Java.Lang.Object window) => conference ? 0 : ErrState;
		public int JoinToConference (int sessionId) => With (sessionId, s => !conference || s.Conference ? ErrArgument : Set (() => s.Conference = true));
		public int RemoveFromConference (int sessionId) => With (sessionId, s => !s.Conference ? ErrArgument : Set (() => s.Conference = false));

		// Statistics: media flows in 20 ms packets of 160 bytes while a call is connected, on a lossless line.
		public int GetNetworkStatistics (int sessionId, int[] stats) => Fill (sessionId, stats, n => new[] { 20, 20, 0, 0, 0, 0, 0 });
		public int GetAudioRtpStatistics (int sessionId, int[] stats) => Fill (sessionId, stats, n => new[] { 0, 0, 0 });
		public int GetAudioRtcpStatistics (int sessionId, int[] stats) => Fill (sessionId, stats, n => new[] { n * 160, n, n * 160, n, 0, 0, 0, 0 });
		public int GetVideoRtpStatistics (int sessionId, int[] stats) => With (sessionId, s => s.Video ? Fill (sessionId, stats, n => new[] { n * 1200, n, n * 1200, n }) : ErrArgument);

		int Fill (int sessionId, int[] stats, Func<int, int[]> slots) => With (sessionId, s => {
			if (!s.Connected)
				return ErrArgument;
			slots ((int) ((DateTime.UtcNow - s.ConnectedAt).TotalMilliseconds / 20)).CopyTo (stats, 0);
			return 0;
		});

		// Events: one thread of the engine's own calls the listener's Java methods in order.
		void PostCall (long id, Action raise) => Post (() => {
			lock (gate)
				if (!sessions.ContainsKey (id))
					return;
			raise ();
		});

		void Post (Action raise)
		{
			lock (gate) {
				if (queue == null) {
					var q = queue = new BlockingCollection<Action> ();
					new Thread (() => { foreach (var a in q.GetConsumingEnumerable ()) a (); }) { IsBackground = true, Name = "ValteRelSdk events" }.Start ();
				}
				queue.Add (raise);
			}
		}

		void Raise (string name, string signature, params object[] args)
		{
			var l = listener;
			if (l == null)
				return;
			if (listener_class == IntPtr.Zero)
				listener_class = JNIEnv.FindClass ("com/valterel/OnValteRelEvent");
			IntPtr id = JNIEnv.GetMethodID (listener_class, name, signature);
			var refs = new List<IntPtr> ();
			var jargs = args.Select (a => a switch {
				string s => new JValue (Keep (refs, JNIEnv.NewString (s))),
				long x => new JValue (x),
				int i => new JValue (i),
				_ => new JValue ((bool) a) }).ToArray ();
			JNIEnv.CallVoidMethod (l.Handle, id, jargs);
			foreach (var r in refs)
				JNIEnv.DeleteLocalRef (r);
		}

		static IntPtr Keep (List<IntPtr> refs, IntPtr r)
		{
			refs.Add (r);
			return r;
		}
	}
}

/*
 * Tests the ValteRelLib wrapper: each test gets a freshly initialized library whose events go to a
 * Recorder, and Dispose uninitializes it. Tests register and place calls through the helpers,
 * which restore the far end to answering, then pull events in order with Next. Other tests call a
 * Java-side listener through its invoker and check a refused cast.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Com.Valterel;
using ValteRel;
using ValteRel.Android;
using Xunit;

namespace Part002.Tests
{
	// Records the events that reach IValteRelEvents (from the engine's thread, through the invoker's n_On… handlers).
	public class Recorder : DispatchProxy
	{
		/// <summary>
		/// Blocking, so the thread raising events can add while the test waits in Next.
		/// </summary>
		readonly BlockingCollection<(string Name, object[] Args)> events = new BlockingCollection<(string, object[])> ();

		protected override object Invoke (MethodInfo method, object[] args)
		{
			events.Add ((method.Name, args));
			return null;
		}

		/// <summary>
		/// Waits up to 5000 ms; a missing event fails with TimeoutException instead of hanging the
		/// test.
		/// </summary>
		public (string Name, object[] Args) Next () => events.TryTake (out var e, 5000) ? e : throw new TimeoutException ();
	}

	public class ValteRelLibTests : IDisposable
	{
		readonly Recorder recorder;
		readonly ValteRelLib lib;

		public ValteRelLibTests ()
		{
			var events = DispatchProxy.Create<IValteRelEvents, Recorder> ();
			// The proxy Create returns is a Recorder, so the cast through object gives access to
			// Next.
			recorder = (Recorder) (object) events;
			lib = new ValteRelLib (Android.App.Application.Context, events);
			Assert.Equal (0, lib.initialize (TRANSPORT_TYPE.TRANSPORT_UDP, VALTEREL_LOG_LEVEL.LOG_LEVEL_NONE, "", 2, "tests", 0, 0));
		}

		public void Dispose () => lib.unInitialize ();

		void Register (string server)
		{
			// The registration outcome is not returned here; it arrives later as onRegisterSuccess
			// or onRegisterFailure.
			Assert.Equal (0, lib.setUser ("1001", "Tester", "1001", "secret", "", 5060, "", server, 5060, "", 0, "", 0));
			Assert.Equal (0, lib.registerServer (3600, 0));
		}

		int Call (string farEnd)
		{
			Register ("localhost");
			// Consuming the registration event first keeps it out of the call events a test reads
			// next.
			Assert.Equal ("onRegisterSuccess", recorder.Next ().Name);
			Assert.Equal (0, lib.addAudioCodec (AUDIOCODEC_TYPE.AUDIOCODEC_PCMA));
			ValteRelSdk.FarEnd = farEnd;
			// The finally restores answering even if call throws, since FarEnd is static and later
			// tests rely on it.
			try {
				return lib.call ("1002", true, false);
			} finally {
				ValteRelSdk.FarEnd = "answer";
			}
		}

		[Theory]
		[InlineData ("localhost", "onRegisterSuccess", "OK", 200)]
		[InlineData ("", "onRegisterFailure", "Request Timeout", 408)]
		public void RegistrationComesBackThroughTheInvoker (string server, string name, string reason, int code)
		{
			Register (server);
			var e = recorder.Next ();
			Assert.Equal (name, e.Name);
			Assert.Equal (new object[] { reason, code }, e.Args);
		}

		[Theory]
		[InlineData ("hangup:0.05", "onInviteTrying onInviteRinging onInviteAnswered onInviteConnected onInviteClosed", null, 0)]
		[InlineData ("reject:486", "onInviteTrying onInviteRinging onInviteFailure", "Busy Here", 486)]
		public void CallEventsArriveInOrder (string farEnd, string names, string reason, int code)
		{
			int session = Call (farEnd);
			Assert.True (session > 0);
			// Takes one event per expected name; every event must carry the session ID as its
			// first argument.
			var events = names.Split (' ').Select (_ => recorder.Next ()).ToList ();
			Assert.Equal (names, string.Join (" ", events.Select (e => e.Name)));
			Assert.All (events, e => Assert.Equal (session, e.Args [0]));
			if (reason != null)
				Assert.Equal (new object[] { session, reason, code }, events.Last ().Args);
		}

		[Fact]
		public void StatisticsAreCopiedOnlyOnZeroResult ()
		{
			int session = Call ("answer");
			while (recorder.Next ().Name != "onInviteConnected") {
			}
			System.Threading.Thread.Sleep (60);
			Assert.Equal (0, lib.getAudioRtcpStatistics (session, out int bytesSent, out int packetsSent, out int bytesReceived, out int packetsReceived, out _, out int sendLost, out _, out int recvLost));
			Assert.True (packetsSent > 0 && packetsReceived > 0);
			// Each packet counts 160 bytes, so 3 packets sent would mean 480 bytes sent, with no
			// loss.
			Assert.Equal ((packetsSent * 160, packetsReceived * 160, 0, 0), (bytesSent, bytesReceived, sendLost, recvLost));

			Assert.Equal (0, lib.hangUp (session));
			// After hangUp the result is negative and the out values come back as zero.
			Assert.True (lib.getAudioRtcpStatistics (session, out bytesSent, out packetsSent, out bytesReceived, out packetsReceived, out _, out _, out _, out _) < 0);
			Assert.Equal ((0, 0, 0, 0), (bytesSent, packetsSent, bytesReceived, packetsReceived));
		}

		[Fact]
		public void InvokerCallsJavaSideListener ()
		{
			string got = null;
			// Registers a Java class at run time implementing OnValteRelEvent, whose managed
			// handlers receive JNI arguments as a JValue array.
			JavaClass.Register ("tests/JavaListener", "java/lang/Object", "com/valterel/OnValteRelEvent")
				.Method ("onInviteAnswered", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZ)V", (self, a) => {
					got = a [0].j + " " + string.Join (" ", a.Skip (1).Take (6).Select (v => JNIEnv.GetString (v.l, JniHandleOwnership.DoNotTransfer))) + " " + a [7].z + " " + a [8].z;
					return IntPtr.Zero;
				})
				.Method ("onRecvMessage", "(JLjava/lang/String;Ljava/lang/String;[BI)V", (self, a) => {
					var bytes = (byte[]) JNIEnv.GetArray (a [3].l, JniHandleOwnership.DoNotTransfer, typeof (byte));
					// Writes the int argument into the first byte and copies the array back, so
					// the caller sees 9 in place of 1.
					bytes [0] = (byte) a [4].i;
					JNIEnv.CopyArray (bytes, a [3].l);
					return IntPtr.Zero;
				});
			var listener = Java.Lang.Object.GetObject<IOnValteRelEvent> (JNIEnv.NewObject ("tests/JavaListener"), JniHandleOwnership.TransferLocalRef);

			// 3L << 33 is 25769803776, beyond int range, so the session must pass through as a
			// full long; the double space below is the empty sixth string.
			listener.OnInviteAnswered (3L << 33, "A", "sip:a", "B", "sip:b", "8", "", true, false);
			Assert.Equal ((3L << 33) + " A sip:a B sip:b 8  True False", got);
			var message = new byte [] { 1, 2 };
			listener.OnRecvMessage (1, "text", "plain", message, 9);
			Assert.Equal (new byte [] { 9, 2 }, message);
		}

		[Fact]
		public void InvokerRefusesHandleOfAnotherClass ()
		{
			IntPtr other = JNIEnv.NewString ("not a listener");
			// A java.lang.String handle cannot become the listener interface, so GetObject throws
			// naming both Java types.
			var e = Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IOnValteRelEvent> (other, JniHandleOwnership.DoNotTransfer));
			Assert.Equal ("Unable to convert instance of type 'java.lang.String' to type 'com.valterel.OnValteRelEvent'.", e.Message);
		}
	}
}

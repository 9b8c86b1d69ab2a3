// Example for part 002: the host's part (application context, an IValteRelEvents that prints what it
// receives) driving ValteRelLib on the engine's stand-in; then one C# call into a Java-side OnValteRelEvent.
// Run: dotnet run --project ValteRel/example   (far end: VALTEREL_FAR_END=answer|reject:486|hangup:2)
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Com.Valterel;
using ValteRel;
using ValteRel.Android;

/// <summary>
/// Implements IValteRelEvents at run time: DispatchProxy routes every interface call to Invoke,
/// which prints the call and queues its name.
/// </summary>
public class PrintingEvents : DispatchProxy
{
	/// <summary>
	/// Static so that Main can wait on events without holding the proxy instance; it fills from
	/// whatever thread the library raises events on.
	/// </summary>
	public static readonly BlockingCollection<string> Arrived = new BlockingCollection<string> ();

	protected override object Invoke (MethodInfo method, object[] args)
	{
		Console.WriteLine ("  event {0}({1})", method.Name, string.Join (", ", args));
		Arrived.Add (method.Name);
		// Null is the return value for the interface's void methods.
		return null;
	}

	/// <summary>
	/// Takes queued names one at a time, waiting at most 5 seconds for each, and throws if none
	/// arrives in time. Names not asked for are discarded, e.g. with the queue holding a, b,
	/// onRegisterSuccess, waiting for onRegisterSuccess takes and drops a and b. Discarded names
	/// are gone for later waits.
	/// </summary>
	public static string WaitFor (params string[] names)
	{
		string name;
		do {
			if (!Arrived.TryTake (out name, 5000))
				throw new TimeoutException ("no " + string.Join (" or ", names));
		} while (!names.Contains (name));
		return name;
	}
}

public static class Program
{
	public static int Main ()
	{
		// DispatchProxy.Create requires PrintingEvents to be a non-sealed class with a public
		// parameterless constructor.
		var events = DispatchProxy.Create<IValteRelEvents, PrintingEvents> ();
		var lib = new ValteRelLib (Android.App.Application.Context, events);

		Console.WriteLine ("initialize: " + lib.initialize (TRANSPORT_TYPE.TRANSPORT_UDP, VALTEREL_LOG_LEVEL.LOG_LEVEL_NONE, "", 2, "ValteRelExample", 0, 0));
		Console.WriteLine ("setUser: " + lib.setUser ("1001", "Example", "1001", "secret", "", 5060, "", "localhost", 5060, "", 0, "", 0));
		Console.WriteLine ("registerServer: " + lib.registerServer (3600, 0));
		// A registration failure ends the program with exit code 1 before any codec or call setup.
		if (PrintingEvents.WaitFor ("onRegisterSuccess", "onRegisterFailure") != "onRegisterSuccess")
			return 1;
		Console.WriteLine ("addAudioCodec PCMA: " + lib.addAudioCodec (AUDIOCODEC_TYPE.AUDIOCODEC_PCMA));
		Console.WriteLine ("addAudioCodec PCMU: " + lib.addAudioCodec (AUDIOCODEC_TYPE.AUDIOCODEC_PCMU));
		Console.WriteLine ("isAudioCodecEmpty: " + lib.isAudioCodecEmpty ());

		int session = lib.call ("1002", true, false);
		Console.WriteLine ("call 1002: session " + session);
		// The call steps run only after onInviteConnected; a failure or a close skips straight to
		// unInitialize.
		if (PrintingEvents.WaitFor ("onInviteConnected", "onInviteFailure", "onInviteClosed") == "onInviteConnected") {
			Console.WriteLine ("sendDtmf 5: " + lib.sendDtmf (session, DTMF_METHOD.DTMF_RFC2833, 5, 160, true));
			Console.WriteLine ("hold: " + lib.hold (session));
			Console.WriteLine ("unHold: " + lib.unHold (session));
			System.Threading.Thread.Sleep (100);
			int r = lib.getAudioRtcpStatistics (session, out int bytesSent, out int packetsSent, out int bytesReceived, out int packetsReceived,
				out int sendFractionLost, out int sendCumulativeLost, out int recvFractionLost, out int recvCumulativeLost);
			// The loss figure is the sum of both cumulative counts, e.g. 3 lost while sending and
			// 2 while receiving print as 5.
			Console.WriteLine ("getAudioRtcpStatistics: {0} (sent {1} bytes in {2} packets, received {3} bytes in {4} packets, lost {5})",
				r, bytesSent, packetsSent, bytesReceived, packetsReceived, sendCumulativeLost + recvCumulativeLost);
			Console.WriteLine ("hangUp: " + lib.hangUp (session));
		}
		lib.unInitialize ();
		Console.WriteLine ("unInitialize: done");

		// A Java-side OnValteRelEvent, called from C# through the binding's invoker.
		JavaClass.Register ("example/JavaListener", "java/lang/Object", "com/valterel/OnValteRelEvent")
			.Method ("onInviteFailure", "(JLjava/lang/String;I)V", (self, a) => {
				// Arguments arrive as JValues in signature order. a[0].j is the long and a[2].i
				// the int. a[1].l is a string reference read with DoNotTransfer, so the reference
				// stays owned by the caller.
				Console.WriteLine ("  Java-side onInviteFailure({0}, {1}, {2})", a [0].j, JNIEnv.GetString (a [1].l, JniHandleOwnership.DoNotTransfer), a [2].i);
				// IntPtr.Zero serves as the return value for the void method.
				return IntPtr.Zero;
			});
		// TransferLocalRef hands the local reference from NewObject to the wrapper, which then
		// owns its release.
		var listener = Java.Lang.Object.GetObject<IOnValteRelEvent> (JNIEnv.NewObject ("example/JavaListener"), JniHandleOwnership.TransferLocalRef);
		Console.WriteLine ("invoker " + listener.GetType ().Name + ": OnInviteFailure (7, \"Busy Here\", 486)");
		// The call lands in the lambda registered above, so the same three values are printed from
		// the Java-side handler.
		listener.OnInviteFailure (7, "Busy Here", 486);
		return 0;
	}
}

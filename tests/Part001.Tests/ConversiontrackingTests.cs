/*
 * Exercises the bindings of a Java conversion-tracking library: constructing bound objects and
 * managed subclasses with their own Java peers, wrapping handles created in Java, and checking
 * that calls cross between managed overrides and Java exactly once. AdLibrary.Register runs before
 * every test, and each check compares only the log entries appended while its action ran.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Google.Ads.Conversiontracking;
using ConversionTracking;
using Xunit;

public class ConversiontrackingTests {
	/// <summary>
	/// JNI signature of BroadcastReceiver.onReceive(Context, Intent) returning void.
	/// </summary>
	const string Receive = "(Landroid/content/Context;Landroid/content/Intent;)V";

	class Receiver : InstallReceiver {
		public int Calls;
		public override void OnReceive (Context context, Intent intent)
		{
			// A second entry means base.OnReceive dispatched back into this override, so it fails
			// as an exception instead of recursing forever.
			if (++Calls > 1)
				throw new InvalidOperationException ("recursion");
			base.OnReceive (context, intent);
		}
	}

	// A managed subclass with its own Java peer, created the way generated constructors do.
	class MyReporter : AdWordsConversionReporter {
		public int Calls;
		/// <summary>
		/// StartCreateInstance creates the Java object for this managed type, the base takes the
		/// local reference, and FinishCreateInstance runs the Java ()V constructor on it.
		/// </summary>
		public MyReporter () : base (JNIEnv.StartCreateInstance (typeof (MyReporter), "()V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public override void Report ()
		{
			if (++Calls > 1)
				throw new InvalidOperationException ("recursion");
			base.Report ();
		}
	}

	public ConversiontrackingTests ()
	{
		AdLibrary.Register ();
	}

	static string[] Logged (Action action)
	{
		// Recording the length first makes the result only the entries this action appended.
		int before = AdLibrary.Log.Length;
		action ();
		return AdLibrary.Log.Skip (before).ToArray ();
	}

	[Fact]
	public void CreatesSdkObjectsAndManagedSubclassPeers ()
	{
		Receiver sub = null;
		var log = Logged (() => { new AdWordsAutomatedUsageReporter (); new GoogleConversionPing (); new InstallReceiver (); sub = new Receiver (); });
		// Entries for the subclass name the Java class generated for it.
		Assert.Equal (new [] { "AdWordsAutomatedUsageReporter.<init>()", "GoogleConversionPing.<init>()", "InstallReceiver.<init>()", "InstallReceiver.<init>() on ConversiontrackingTests_Receiver" }, log);
		// The peer is an instance of the library's InstallReceiver, so it subclasses it in Java.
		Assert.True (JNIEnv.IsInstanceOf (sub.Handle, JNIEnv.FindClass (AdLibrary.Package + "InstallReceiver")));
	}

	// DoubleClickConversionReporter inherits Report from AdWordsConversionReporter: only a virtual call reaches its own report().
	[Theory]
	[InlineData ("AdWordsRemarketingReporter", "AdWordsRemarketingReporter")]
	[InlineData ("IAPConversionReporter", "IAPConversionReporter")]
	[InlineData ("DoubleClickConversionReporter", "DoubleClickConversionReporter")]
	[InlineData ("GoogleConversionReporter", "GoogleConversionReporterInvoker")]
	public void ReportOnReportersWrappedFromJava (string javaClass, string wrapper)
	{
		var reporter = Java.Lang.Object.GetObject<GoogleConversionReporter> (JNIEnv.NewObject (AdLibrary.Package + javaClass), JniHandleOwnership.TransferLocalRef);
		// Only the GoogleConversionReporter Java class itself is wrapped by its Invoker; the
		// others get their own binding types.
		Assert.Equal (wrapper, reporter.GetType ().Name);
		Assert.Equal (new [] { javaClass + ".report()" }, Logged (reporter.Report));
	}

	[Fact]
	public void SubclassBaseReportCallsJavaNonVirtually ()
	{
		var reporter = new MyReporter ();
		Assert.Equal (new [] { "AdWordsConversionReporter.report() on ConversiontrackingTests_MyReporter" }, Logged (reporter.Report));
		Assert.Equal (1, reporter.Calls);
	}

	[Fact]
	public void JavaReportReachesManagedOverride ()
	{
		var reporter = new MyReporter ();
		// Through GoogleConversionReporter's method ID the call is virtual in Java, reaches the
		// managed override, and its base call logs once.
		IntPtr report = JNIEnv.GetMethodID (JNIEnv.FindClass (AdLibrary.Package + "GoogleConversionReporter"), "report", "()V");
		Assert.Equal (new [] { "AdWordsConversionReporter.report() on ConversiontrackingTests_MyReporter" }, Logged (() => JNIEnv.CallVoidMethod (reporter.Handle, report)));
		Assert.Equal (1, reporter.Calls);
	}

	[Fact]
	public void ConversionTypeConstantsAndValues ()
	{
		var values = GoogleConversionPing.ConversionType.Values ();
		Assert.Equal (new [] { GoogleConversionPing.ConversionType.GoogleConversion, GoogleConversionPing.ConversionType.DoubleclickConversion }, values);
		// Values returns both constants in declaration order as distinct objects.
		Assert.NotSame (values [0], values [1]);
	}

	[Fact]
	public void InstallReceiverOnReceiveBothWays ()
	{
		var receiver = new InstallReceiver ();
		var sub = new Receiver ();
		IntPtr onReceive = JNIEnv.GetMethodID (JNIEnv.FindClass ("android/content/BroadcastReceiver"), "onReceive", Receive);
		var log = Logged (() => {
			receiver.OnReceive (Application.Context, new Intent ());
			// A JNI call through BroadcastReceiver's onReceive lands in the managed override;
			// Calls of 1 shows its base call did not come back.
			JNIEnv.CallVoidMethod (sub.Handle, onReceive, new JValue (Application.Context), new JValue (new Intent ()));
		});
		Assert.Equal (new [] { "InstallReceiver.onReceive(android.app.Application, android.content.Intent)", "InstallReceiver.onReceive(android.app.Application, android.content.Intent) on ConversiontrackingTests_Receiver" }, log);
		Assert.Equal (1, sub.Calls);
	}
}

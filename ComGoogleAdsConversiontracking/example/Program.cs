// Example for part 001: the host's part (register the ad library's Java side, Android's context and
// broadcast), then each public call of the binding; prints what the Java side was asked.
using System;
using Android.Content;
using Android.Runtime;
using Com.Google.Ads.Conversiontracking;
using ConversionTracking;

class Receiver : InstallReceiver {
	public override void OnReceive (Context context, Intent intent)
	{
		Console.WriteLine ("managed OnReceive override called");
		base.OnReceive (context, intent);
	}
}

static class Program {
	static T FromJava<T> (string name) where T : Java.Lang.Object
	{
		return Java.Lang.Object.GetObject<T> (JNIEnv.NewObject (AdLibrary.Package + name), JniHandleOwnership.TransferLocalRef);
	}

	static void Main ()
	{
		// Register runs first so that the Java side which the later constructors and calls reach
		// is in place.
		AdLibrary.Register ();
		new AdWordsAutomatedUsageReporter ();
		new GoogleConversionPing ();
		var receiver = new InstallReceiver ();
		var subclass = new Receiver ();

		foreach (string name in new [] { "AdWordsConversionReporter", "DoubleClickConversionReporter", "AdWordsRemarketingReporter", "DoubleClickAudienceReporter", "IAPConversionReporter", "GoogleConversionReporter" }) {
			GoogleConversionReporter reporter = FromJava<GoogleConversionReporter> (name);
			Console.WriteLine ("Java {0} wrapped as {1}", name, reporter.GetType ().Name);
			reporter.Report ();
		}

		// Prints how many constants Values() returns and whether its first two entries are the
		// GoogleConversion and DoubleclickConversion constants.
		var values = GoogleConversionPing.ConversionType.Values ();
		Console.WriteLine ("Values(): {0}, same as constants: {1}", values.Length,
			values [0] == GoogleConversionPing.ConversionType.GoogleConversion && values [1] == GoogleConversionPing.ConversionType.DoubleclickConversion);

		// One managed call, then calls to onReceive from the Java side through BroadcastReceiver's
		// method id; for the subclass, that Java call reaches the Receiver override, which prints
		// and then calls the base.
		receiver.OnReceive (Android.App.Application.Context, new Intent ());
		IntPtr onReceive = JNIEnv.GetMethodID (JNIEnv.FindClass ("android/content/BroadcastReceiver"), "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
		foreach (InstallReceiver r in new [] { receiver, subclass })
			JNIEnv.CallVoidMethod (r.Handle, onReceive, new JValue (Android.App.Application.Context), new JValue (new Intent ()));

		Console.WriteLine ("Java side log:");
		foreach (string line in AdLibrary.Log)
			Console.WriteLine ("  " + line);
	}
}

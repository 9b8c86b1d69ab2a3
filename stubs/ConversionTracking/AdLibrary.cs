// Stand-in for the ad conversion-tracking library's Java side (com/google/ads/conversiontracking): not the
// real thing. Register() defines its classes in the Android stand-in; each call is only recorded in Log
// ("Class.method(arguments)"), nothing is sent anywhere.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace ConversionTracking {

	/// <summary>
	/// Register sets up the classes once per process. DoubleClickConversionReporter sits under
	/// AdWordsConversionReporter, and the other reporters sit under GoogleConversionReporter. The
	/// two ConversionType constants are made on first read, and each read is logged and handed out
	/// as a new local ref.
	/// </summary>
	public static class AdLibrary {

		public const string Package = "com/google/ads/conversiontracking/";
		static readonly List<string> log = new List<string> ();
		static bool registered;

		public static string[] Log {
			get { lock (log) return log.ToArray (); }
		}

		static JavaMethod Record (string cls, string member, Func<IntPtr> result = null, bool field = false)
		{
			return (self, args) => {
				string on = result != null ? cls : JNIEnv.GetClassNameFromInstance (self).Split ('.').Last ();
				on = on == cls ? "" : " on " + on;
				lock (log)
					log.Add (cls + "." + member + (field ? "" : "(" + string.Join (", ", args.Select (a => a.l == IntPtr.Zero ? "null" : JNIEnv.GetClassNameFromInstance (a.l))) + ")") + on);
				return result == null ? IntPtr.Zero : result ();
			};
		}

		static JavaClass Class (string name, string superName = "java/lang/Object")
		{
			return JavaClass.Register (Package + name, superName).Method ("<init>", "()V", Record (name, "<init>"));
		}

		public static void Register ()
		{
			lock (log) {
				if (registered)
					return;
				registered = true;
			}
			Class ("AdWordsAutomatedUsageReporter");
			Class ("GoogleConversionPing");
			foreach (string name in new [] { "GoogleConversionReporter", "AdWordsConversionReporter", "DoubleClickConversionReporter", "AdWordsRemarketingReporter", "DoubleClickAudienceReporter", "IAPConversionReporter" })
				Class (name, name == "GoogleConversionReporter" ? "java/lang/Object" : Package + (name == "DoubleClickConversionReporter" ? "AdWordsConversionReporter" : "GoogleConversionReporter"))
					.Method ("report", "()V", Record (name, "report"));
			Class ("InstallReceiver", "android/content/BroadcastReceiver")
				.Method ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", Record ("InstallReceiver", "onReceive"));

			const string type = "GoogleConversionPing$ConversionType";
			var constants = new Lazy<IntPtr[]> (() => new [] { "GOOGLE_CONVERSION", "DOUBLECLICK_CONVERSION" }
				.Select (_ => JNIEnv.NewGlobalRef (JNIEnv.NewObject (Package + type))).ToArray ());
			JavaClass.Register (Package + type, "java/lang/Enum")
				.StaticField ("GOOGLE_CONVERSION", "L" + Package + type + ";", Record (type, "GOOGLE_CONVERSION", () => JNIEnv.NewLocalRef (constants.Value [0]), true))
				.StaticField ("DOUBLECLICK_CONVERSION", "L" + Package + type + ";", Record (type, "DOUBLECLICK_CONVERSION", () => JNIEnv.NewLocalRef (constants.Value [1]), true))
				.StaticMethod ("values", "()[L" + Package + type + ";", Record (type, "values", () => JNIEnv.NewObjectArray (constants.Value)));
		}
	}
}

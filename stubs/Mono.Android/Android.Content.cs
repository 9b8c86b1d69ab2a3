// Stand-in for Android's Context, Intent, BroadcastReceiver and Application (not the real thing): only
// what the bindings and hosts here use. Application.Context is the app's context, a Java object of the model.
using System;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public abstract class Context : Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("android/content/Intent", DoNotGenerateAcw=true)]
	public class Intent : Java.Lang.Object {
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Intent () : base (JNIEnv.NewObject ("android/content/Intent"), JniHandleOwnership.TransferLocalRef) {}
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw=true)]
	public abstract class BroadcastReceiver : Java.Lang.Object {
		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract void OnReceive (Context context, Intent intent);
	}
}

namespace Android.App {

	[Register ("android/app/Application", DoNotGenerateAcw=true)]
	public class Application : Android.Content.Context {
		static Android.Content.Context context;

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static Android.Content.Context Context {
			get {
				lock (typeof (Application))
					return context ?? (context = new Application (JNIEnv.NewObject ("android/app/Application"), JniHandleOwnership.TransferLocalRef));
			}
		}
	}
}

namespace Android.Telephony {

	// The device's telephony service: the stand-in device has no SIM card, so it knows no operator.
	public class TelephonyManager {
		public string NetworkOperatorName { get; } = string.Empty;
	}
}

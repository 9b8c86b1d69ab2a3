/*
 * Binds a Java broadcast receiver and lets Java's onReceive reach managed code. Java calls
 * n_OnReceive through the delegate that
 * GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler builds. n_OnReceive turns
 * the receiver, Context and Intent references into managed objects and calls the virtual
 * OnReceive. The parameterless constructor creates the Java object, either as this Java class or,
 * for a managed subclass, as the subclass's own Java type.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Conversiontracking
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='InstallReceiver']"
	[global::Android.Runtime.Register ("com/google/ads/conversiontracking/InstallReceiver", DoNotGenerateAcw=true)]
	public partial class InstallReceiver : global::Android.Content.BroadcastReceiver {

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Caches the class reference through FindClass; the constructor's &lt;init&gt; lookup
		/// depends on it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/conversiontracking/InstallReceiver", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (InstallReceiver); }
		}

		protected InstallReceiver (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and returns the same instance on later calls.
		/// </summary>
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// The parameters are the JNI environment, the receiver and the two onReceive arguments, in
		/// the order Java passes them.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Ads.Conversiontracking.InstallReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Conversiontracking.InstallReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context and Intent references are borrowed with DoNotTransfer because the JNI
			// caller owns them for the length of the call.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			// OnReceive is called virtually, so the override of the receiver's runtime type
			// handles the broadcast.
			__this.OnReceive (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved by the OnReceive wrapper in InstallReceiver.OnReceive.cs.
		/// </summary>
		static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='InstallReceiver']/constructor[@name='InstallReceiver' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public InstallReceiver ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the base constructor has already set a handle, which avoids a
			// second Java receiver for this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java type, so it is created by type and "()V"
				// signature instead of through id_ctor.
				if (GetType () != typeof (InstallReceiver)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
			// Only an exact InstallReceiver takes this path; the constructor ID is looked up once
			// and reused.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		static IntPtr id_ctor;

	}
}

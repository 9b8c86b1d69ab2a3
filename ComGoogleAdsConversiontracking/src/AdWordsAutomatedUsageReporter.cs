/*
 * Wraps a Java class in a managed peer whose only shown member is a parameterless constructor that
 * creates the Java object and binds its handle. The Java class reference is looked up once and
 * cached in java_class_handle. The constructor then builds the Java object through a constructor
 * method ID that is resolved once and kept in id_ctor.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Conversiontracking
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='AdWordsAutomatedUsageReporter']"
	[global::Android.Runtime.Register ("com/google/ads/conversiontracking/AdWordsAutomatedUsageReporter", DoNotGenerateAcw=true)]
	public sealed partial class AdWordsAutomatedUsageReporter : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on first use and returns the cached reference after
		/// that, so every later method lookup reuses one class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/conversiontracking/AdWordsAutomatedUsageReporter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdWordsAutomatedUsageReporter); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes ownership of
		/// that reference or only borrows it.
		/// </summary>
		internal AdWordsAutomatedUsageReporter (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='AdWordsAutomatedUsageReporter']/constructor[@name='AdWordsAutomatedUsageReporter' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AdWordsAutomatedUsageReporter ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle may already be set when the base constructor returns, for example when
			// the Java side created the object first; making a second Java instance then would
			// leave the first one without a peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (AdWordsAutomatedUsageReporter)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
			// The constructor ID is resolved on first use and cached; SetHandle with
			// TransferLocalRef makes this peer take over the new local reference.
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

		static IntPtr id_disableAutomatedUsageReporting_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_enableAutomatedUsageReporting_Landroid_content_Context_Ljava_lang_String_;
	}
}

/*
 * Binds a Java reporter subclass and routes report() in both directions. Managed Report calls into
 * Java, virtually for an exact IAPConversionReporter and non-virtually against ThresholdClass for
 * a managed subclass. Java calls reach n_Report through the delegate from GetReportHandler, named
 * in Report's Register attribute. n_Report turns the JNI reference into the managed peer and calls
 * its virtual Report.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Conversiontracking
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='IAPConversionReporter']"
	[global::Android.Runtime.Register ("com/google/ads/conversiontracking/IAPConversionReporter", DoNotGenerateAcw=true)]
	public partial class IAPConversionReporter : global::Com.Google.Ads.Conversiontracking.GoogleConversionReporter {

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref so that report is looked up on IAPConversionReporter itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/conversiontracking/IAPConversionReporter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAPConversionReporter); }
		}

		protected IAPConversionReporter (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static Delegate cb_report;
#pragma warning disable 0169
		/// <summary>
		/// Created lazily and cached in cb_report, so every registration gets the same delegate.
		/// </summary>
		static Delegate GetReportHandler ()
		{
			if (cb_report == null)
				cb_report = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Report);
			return cb_report;
		}

		static void n_Report (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference stays owned by the JNI caller.
			global::Com.Google.Ads.Conversiontracking.IAPConversionReporter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Conversiontracking.IAPConversionReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Report ();
		}
#pragma warning restore 0169

		static IntPtr id_report;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='IAPConversionReporter']/method[@name='report' and count(parameter)=0]"
		[global::Android.Runtime.Register ("report", "()V", "GetReportHandler")]
		public override unsafe void Report ()
		{
			// The ID is cached for the virtual path only; the non-virtual path resolves report
			// against ThresholdClass on each call.
			if (id_report == IntPtr.Zero)
				id_report = JNIEnv.GetMethodID (class_ref, "report", "()V");
			try {
				// When the runtime type differs from ThresholdType, a virtual call would return
				// through n_Report to the managed override and recurse if that override calls
				// base.Report; the non-virtual call avoids this.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_report);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "report", "()V"));
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Z;

		static IntPtr id_reportWithProductId_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Z;

	}
}

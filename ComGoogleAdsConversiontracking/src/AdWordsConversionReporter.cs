/*
 * Connects Java's report() and managed Report in both directions: Report calls into Java, and
 * n_Report lets Java call a managed override. Java reaches n_Report through the delegate that
 * GetReportHandler builds, which is named in the Register attribute on Report. n_Report finds the
 * managed peer and calls the virtual Report. Report compares the runtime type with ThresholdType
 * to choose between a virtual and a non-virtual Java call.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Conversiontracking
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='AdWordsConversionReporter']"
	[global::Android.Runtime.Register ("com/google/ads/conversiontracking/AdWordsConversionReporter", DoNotGenerateAcw=true)]
	public partial class AdWordsConversionReporter : global::Com.Google.Ads.Conversiontracking.GoogleConversionReporter {

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref so that IDs resolved here come from this Java class and not
		/// from GoogleConversionReporter.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/conversiontracking/AdWordsConversionReporter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdWordsConversionReporter); }
		}

		protected AdWordsConversionReporter (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Created once and reused for every registration that asks for the handler.
		/// </summary>
		static Delegate cb_report;
#pragma warning disable 0169
		static Delegate GetReportHandler ()
		{
			if (cb_report == null)
				cb_report = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Report);
			return cb_report;
		}

		/// <summary>
		/// DoNotTransfer is used because the reference belongs to the JNI caller, so the peer only
		/// borrows it.
		/// </summary>
		static void n_Report (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Conversiontracking.AdWordsConversionReporter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Conversiontracking.AdWordsConversionReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed subclass's override runs.
			__this.Report ();
		}
#pragma warning restore 0169

		static IntPtr id_report;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='AdWordsConversionReporter']/method[@name='report' and count(parameter)=0]"
		[global::Android.Runtime.Register ("report", "()V", "GetReportHandler")]
		public override unsafe void Report ()
		{
			if (id_report == IntPtr.Zero)
				id_report = JNIEnv.GetMethodID (class_ref, "report", "()V");
			try {
				// Example: on a plain AdWordsConversionReporter, GetType() equals ThresholdType,
				// so a virtual call runs the Java object's own report. On a managed subclass the
				// types differ, and a virtual call could route back through n_Report into the
				// override, which recurses if that override calls base.Report. The non-virtual
				// call runs report as defined on ThresholdClass instead.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_report);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "report", "()V"));
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
		static IntPtr id_reportWithConversionId_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
		static IntPtr id_reportWithConversionId_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;

		static IntPtr id_registerReferrer_Landroid_content_Context_Landroid_net_Uri_;
	}
}

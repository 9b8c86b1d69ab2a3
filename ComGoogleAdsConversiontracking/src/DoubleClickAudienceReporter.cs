/*
 * Binds a Java reporter subclass and routes report() both ways. Managed calls to Report go to
 * Java, choosing a virtual or non-virtual call by comparing the runtime type with ThresholdType.
 * Java calls arrive through the delegate from GetReportHandler, named in Report's Register
 * attribute. That delegate runs n_Report, which fetches the managed peer and calls its virtual
 * Report, so a managed subclass can override it.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Conversiontracking
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='DoubleClickAudienceReporter']"
	[global::Android.Runtime.Register ("com/google/ads/conversiontracking/DoubleClickAudienceReporter", DoNotGenerateAcw=true)]
	public partial class DoubleClickAudienceReporter : global::Com.Google.Ads.Conversiontracking.GoogleConversionReporter {

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref, so the IDs resolved in this class come from the
		/// DoubleClickAudienceReporter Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/conversiontracking/DoubleClickAudienceReporter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DoubleClickAudienceReporter); }
		}

		protected DoubleClickAudienceReporter (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static Delegate cb_report;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once and kept in cb_report.
		/// </summary>
		static Delegate GetReportHandler ()
		{
			if (cb_report == null)
				cb_report = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Report);
			return cb_report;
		}

		static void n_Report (IntPtr jnienv, IntPtr native__this)
		{
			// The reference is the JNI caller's, so DoNotTransfer leaves its ownership with the
			// caller.
			global::Com.Google.Ads.Conversiontracking.DoubleClickAudienceReporter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Conversiontracking.DoubleClickAudienceReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Report ();
		}
#pragma warning restore 0169

		static IntPtr id_report;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='DoubleClickAudienceReporter']/method[@name='report' and count(parameter)=0]"
		[global::Android.Runtime.Register ("report", "()V", "GetReportHandler")]
		public override unsafe void Report ()
		{
			if (id_report == IntPtr.Zero)
				id_report = JNIEnv.GetMethodID (class_ref, "report", "()V");
			try {
				// A managed subclass gets a non-virtual call on ThresholdClass. A virtual call
				// would come back through n_Report into that subclass's Report, and would recurse
				// if the override calls base.Report.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_report);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "report", "()V"));
			} finally {
			}
		}

		static IntPtr id_reportActivity_Landroid_content_Context_Ljava_lang_String_Ljava_util_Map_;
	}
}

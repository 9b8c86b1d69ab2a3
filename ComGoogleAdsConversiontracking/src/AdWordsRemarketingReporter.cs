/*
 * Binds a sealed Java reporter whose report() is called only from managed code. Its Register
 * attribute names no handler, so Java has no managed callback to reach. Because the class is
 * sealed, Report makes a plain virtual Java call with a method ID resolved once against this
 * class's own class reference.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Conversiontracking
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='AdWordsRemarketingReporter']"
	[global::Android.Runtime.Register ("com/google/ads/conversiontracking/AdWordsRemarketingReporter", DoNotGenerateAcw=true)]
	public sealed partial class AdWordsRemarketingReporter : global::Com.Google.Ads.Conversiontracking.GoogleConversionReporter {

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref so that report is resolved on this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/conversiontracking/AdWordsRemarketingReporter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdWordsRemarketingReporter); }
		}

		internal AdWordsRemarketingReporter (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_report;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='AdWordsRemarketingReporter']/method[@name='report' and count(parameter)=0]"
		[global::Android.Runtime.Register ("report", "()V", "")]
		public override unsafe void Report ()
		{
			// id_report is cached for this class alone and resolved against this class's
			// class_ref.
			if (id_report == IntPtr.Zero)
				id_report = JNIEnv.GetMethodID (class_ref, "report", "()V");
			try {
				// No ThresholdType check is made here: the class is sealed, so GetType() always
				// equals AdWordsRemarketingReporter and a virtual call cannot loop back into a
				// managed override.
				JNIEnv.CallVoidMethod (Handle, id_report);
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_util_Map_;
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_reportWithConversionId_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_reportWithConversionId_Landroid_content_Context_Ljava_lang_String_Ljava_util_Map_;
	}
}

/*
 * Gives a Java subclass of AdWordsConversionReporter its own class reference and threshold values;
 * it declares no Report and inherits the base one. With ThresholdType overridden, the inherited
 * Report treats a DoubleClickConversionReporter instance as the bound type and calls report()
 * virtually. A managed subclass of it gets a non-virtual call against this Java class instead.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Conversiontracking
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='DoubleClickConversionReporter']"
	[global::Android.Runtime.Register ("com/google/ads/conversiontracking/DoubleClickConversionReporter", DoNotGenerateAcw=true)]
	public partial class DoubleClickConversionReporter : global::Com.Google.Ads.Conversiontracking.AdWordsConversionReporter {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/conversiontracking/DoubleClickConversionReporter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			// The inherited Report's non-virtual path looks up report() on this class, so it finds
			// the method this Java class declares or inherits.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DoubleClickConversionReporter); }
		}

		protected DoubleClickConversionReporter (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;

		static IntPtr id_reportWithConversionId_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
	}
}

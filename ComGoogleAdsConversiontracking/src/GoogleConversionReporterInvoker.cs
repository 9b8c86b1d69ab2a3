/*
 * Concrete managed class registered under the same Java name as the abstract
 * GoogleConversionReporter, so a Java reporter object can be held and used from managed code. Its
 * Report always calls report() virtually, so the Java object's own implementation runs.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Conversiontracking
{
	[global::Android.Runtime.Register ("com/google/ads/conversiontracking/GoogleConversionReporter", DoNotGenerateAcw=true)]
	internal class GoogleConversionReporterInvoker : GoogleConversionReporter {

		public GoogleConversionReporterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override System.Type ThresholdType { get { return typeof (GoogleConversionReporterInvoker); } }

		[global::Android.Runtime.Register ("report", "()V", "GetReportHandler")]
		public override unsafe void Report ()
		{
			// The ID is resolved on the abstract class; virtual dispatch still selects the
			// implementation of the object's actual Java class.
			if (id_report == IntPtr.Zero)
				id_report = JNIEnv.GetMethodID (class_ref, "report", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_report);
			} finally {
			}
		}

		static IntPtr id_report;
	}
}

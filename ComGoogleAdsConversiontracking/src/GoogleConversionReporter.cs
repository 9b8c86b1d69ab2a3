/*
 * Abstract managed base for the Java reporter family: it declares Report with no body and wires
 * Java's report() to it. Java reaches n_Report through the delegate that GetReportHandler creates,
 * named in the Register attribute on Report. n_Report looks up the managed peer and calls Report
 * virtually, so the concrete subclass's override runs. The parameterless constructor creates the
 * Java object for the concrete managed type and binds its handle.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Conversiontracking
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='GoogleConversionReporter']"
	[global::Android.Runtime.Register ("com/google/ads/conversiontracking/GoogleConversionReporter", DoNotGenerateAcw=true)]
	public abstract class GoogleConversionReporter : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Subclasses hide this with their own class_ref, so a lookup made in a subclass goes to
		/// that subclass's Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/conversiontracking/GoogleConversionReporter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GoogleConversionReporter); }
		}

		protected GoogleConversionReporter (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static Delegate cb_report;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on the first request and shared by every subclass that uses this
		/// handler name.
		/// </summary>
		static Delegate GetReportHandler ()
		{
			if (cb_report == null)
				cb_report = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Report);
			return cb_report;
		}

		static void n_Report (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject gives the existing managed peer for the Java object; DoNotTransfer leaves
			// the reference with the JNI caller.
			global::Com.Google.Ads.Conversiontracking.GoogleConversionReporter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Conversiontracking.GoogleConversionReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the runtime type's override of the abstract method.
			__this.Report ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='GoogleConversionReporter']/method[@name='report' and count(parameter)=0]"
		[global::Android.Runtime.Register ("report", "()V", "GetReportHandler")]
		public abstract void Report ();

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='GoogleConversionReporter']/constructor[@name='GoogleConversionReporter' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public GoogleConversionReporter ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set during base construction means the Java object already exists, so none
			// is created here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// This class is abstract, so an instance is always a managed subclass, and the
				// Java object is created for that subclass's type by the "()V" signature.
				if (GetType () != typeof (GoogleConversionReporter)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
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

/*
 * Binds an obsolete Java class and its nested Java enum ConversionType. The outer class offers a
 * parameterless constructor that creates the Java object. ConversionType reads its two enum
 * constants and the values() array from Java on each access. Each field, method and constructor ID
 * is resolved once into a static field and reused, and each class reference is cached through
 * FindClass. Java results become managed peers with TransferLocalRef, so the wrapper takes over
 * the local reference that JNI returns.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Conversiontracking
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='GoogleConversionPing']"
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/google/ads/conversiontracking/GoogleConversionPing", DoNotGenerateAcw=true)]
	public partial class GoogleConversionPing : global::Java.Lang.Object {

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The outer class and the nested enum each keep their own java_class_handle, so their
		/// class references never overwrite each other.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/conversiontracking/GoogleConversionPing", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GoogleConversionPing); }
		}

		protected GoogleConversionPing (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='GoogleConversionPing']/class[@name='ConversionType']"
		[global::System.Obsolete ("This class is obsoleted in this android platform")]
		[global::Android.Runtime.Register ("com/google/ads/conversiontracking/GoogleConversionPing$ConversionType", DoNotGenerateAcw=true)]
		public sealed partial class ConversionType : global::Java.Lang.Enum {

			internal static new IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The nested class is named with the JVM's $ separator, as FindClass requires
					// for inner classes.
					return JNIEnv.FindClass ("com/google/ads/conversiontracking/GoogleConversionPing$ConversionType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConversionType); }
			}

			/// <summary>
			/// Managed ConversionType values come from Java, through the static properties or
			/// Values, rather than from a public constructor.
			/// </summary>
			internal ConversionType (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr DOUBLECLICK_CONVERSION_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='GoogleConversionPing']/class[@name='ConversionType']/field[@name='DOUBLECLICK_CONVERSION']"
			[Register ("DOUBLECLICK_CONVERSION")]
			public static global::Com.Google.Ads.Conversiontracking.GoogleConversionPing.ConversionType DoubleclickConversion {
				get {
					// The field ID is cached on first read. The descriptor must match the field's
					// declared type exactly, or the JNI lookup fails.
					if (DOUBLECLICK_CONVERSION_jfieldId == IntPtr.Zero)
						DOUBLECLICK_CONVERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOUBLECLICK_CONVERSION", "Lcom/google/ads/conversiontracking/GoogleConversionPing$ConversionType;");
					// The field is read from Java on every access, not cached. GetObject may
					// return the managed peer that already exists for the same Java object.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DOUBLECLICK_CONVERSION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Conversiontracking.GoogleConversionPing.ConversionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr GOOGLE_CONVERSION_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='GoogleConversionPing']/class[@name='ConversionType']/field[@name='GOOGLE_CONVERSION']"
			[Register ("GOOGLE_CONVERSION")]
			public static global::Com.Google.Ads.Conversiontracking.GoogleConversionPing.ConversionType GoogleConversion {
				get {
					// Same pattern as DoubleclickConversion, with its own cached field ID.
					if (GOOGLE_CONVERSION_jfieldId == IntPtr.Zero)
						GOOGLE_CONVERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLE_CONVERSION", "Lcom/google/ads/conversiontracking/GoogleConversionPing$ConversionType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GOOGLE_CONVERSION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Conversiontracking.GoogleConversionPing.ConversionType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='GoogleConversionPing']/class[@name='ConversionType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/google/ads/conversiontracking/GoogleConversionPing$ConversionType;", "")]
			public static unsafe global::Com.Google.Ads.Conversiontracking.GoogleConversionPing.ConversionType[] Values ()
			{
				// The values() method ID is resolved once; the descriptor's [ marks the array
				// return type.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/google/ads/conversiontracking/GoogleConversionPing$ConversionType;");
				try {
					// GetArray turns the returned Java array into a managed ConversionType array
					// and takes over the array's local reference through TransferLocalRef.
					return (global::Com.Google.Ads.Conversiontracking.GoogleConversionPing.ConversionType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Ads.Conversiontracking.GoogleConversionPing.ConversionType));
				} finally {
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.conversiontracking']/class[@name='GoogleConversionPing']/constructor[@name='GoogleConversionPing' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public GoogleConversionPing ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the base constructor has already set a handle, so a second Java
			// object is not created for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created as its own Java type by signature rather than as
				// GoogleConversionPing, so Java calls reach that subclass.
				if (GetType () != typeof (GoogleConversionPing)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
			// Only an exact GoogleConversionPing uses the cached <init> ID on class_ref.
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

		static IntPtr id_recordConversionPing_Landroid_content_Context_Ljava_lang_String_Lcom_google_ads_conversiontracking_GoogleConversionPing_ConversionType_Ljava_lang_String_Ljava_lang_String_Z;
		static IntPtr id_recordConversionPing_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
		static IntPtr id_recordRemarketingPing_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
		static IntPtr id_registerReferrer_Landroid_content_Context_Landroid_net_Uri_;
	}
}

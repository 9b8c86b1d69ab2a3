#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Google.Ads.Conversiontracking {
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/conversiontracking/R", DoNotGenerateAcw=true)]
	public sealed class R : global::Java.Lang.Object {
		[global::Android.Runtime.RegisterAttribute ("com/google/ads/conversiontracking/R$attr", DoNotGenerateAcw=true)]
		public sealed class Attr : global::Java.Lang.Object {

			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/ads/conversiontracking/R$attr", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Com.Google.Ads.Conversiontracking.R.Attr); }
			}

			static IntPtr id_ctor;

			internal Attr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public Attr ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					if (GetType () != typeof (Attr)) {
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

			[Register ("adSize")]
			public const int AdSize = (int) 2130771968;
			[Register ("adSizes")]
			public const int AdSizes = (int) 2130771969;
			[Register ("adUnitId")]
			public const int AdUnitId = (int) 2130771970;
			[Register ("allowShortcuts")]
			public const int AllowShortcuts = (int) 2130771990;
			[Register ("cameraBearing")]
			public const int CameraBearing = (int) 2130771994;
			[Register ("cameraTargetLat")]
			public const int CameraTargetLat = (int) 2130771995;
			[Register ("cameraTargetLng")]
			public const int CameraTargetLng = (int) 2130771996;
			[Register ("cameraTilt")]
			public const int CameraTilt = (int) 2130771997;
			[Register ("cameraZoom")]
			public const int CameraZoom = (int) 2130771998;
			[Register ("contentProviderUri")]
			public const int ContentProviderUri = (int) 2130771973;
			[Register ("corpusId")]
			public const int CorpusId = (int) 2130771971;
			[Register ("corpusVersion")]
			public const int CorpusVersion = (int) 2130771972;
			[Register ("defaultIntentAction")]
			public const int DefaultIntentAction = (int) 2130771987;
			[Register ("defaultIntentActivity")]
			public const int DefaultIntentActivity = (int) 2130771989;
			[Register ("defaultIntentData")]
			public const int DefaultIntentData = (int) 2130771988;
			[Register ("featureType")]
			public const int FeatureType = (int) 2130771981;
			[Register ("indexPrefixes")]
			public const int IndexPrefixes = (int) 2130771979;
			[Register ("mapType")]
			public const int MapType = (int) 2130771993;
			[Register ("noIndex")]
			public const int NoIndex = (int) 2130771977;
			[Register ("paramName")]
			public const int ParamName = (int) 2130771982;
			[Register ("paramValue")]
			public const int ParamValue = (int) 2130771983;
			[Register ("searchEnabled")]
			public const int SearchEnabled = (int) 2130771984;
			[Register ("searchLabel")]
			public const int SearchLabel = (int) 2130771985;
			[Register ("sectionContent")]
			public const int SectionContent = (int) 2130771992;
			[Register ("sectionFormat")]
			public const int SectionFormat = (int) 2130771976;
			[Register ("sectionId")]
			public const int SectionId = (int) 2130771975;
			[Register ("sectionType")]
			public const int SectionType = (int) 2130771991;
			[Register ("sectionWeight")]
			public const int SectionWeight = (int) 2130771978;
			[Register ("settingsDescription")]
			public const int SettingsDescription = (int) 2130771986;
			[Register ("subsectionSeparator")]
			public const int SubsectionSeparator = (int) 2130771980;
			[Register ("trimmable")]
			public const int Trimmable = (int) 2130771974;
			[Register ("uiCompass")]
			public const int UiCompass = (int) 2130771999;
			[Register ("uiRotateGestures")]
			public const int UiRotateGestures = (int) 2130772000;
			[Register ("uiScrollGestures")]
			public const int UiScrollGestures = (int) 2130772001;
			[Register ("uiTiltGestures")]
			public const int UiTiltGestures = (int) 2130772002;
			[Register ("uiZoomControls")]
			public const int UiZoomControls = (int) 2130772003;
			[Register ("uiZoomGestures")]
			public const int UiZoomGestures = (int) 2130772004;
			[Register ("useViewLifecycle")]
			public const int UseViewLifecycle = (int) 2130772005;
			[Register ("zOrderOnTop")]
			public const int ZOrderOnTop = (int) 2130772006;
		}

		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/conversiontracking/R", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (global::Com.Google.Ads.Conversiontracking.R); }
		}

		static IntPtr id_ctor;

		internal R (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public R ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {

				if (GetType () != typeof (R)) {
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

		[global::Android.Runtime.RegisterAttribute ("com/google/ads/conversiontracking/R$color", DoNotGenerateAcw=true)]
		public sealed class Color : global::Java.Lang.Object {
			// aapt resource value: 0x7f030009
			[Register ("common_action_bar_splitter")]
			public const int CommonActionBarSplitter = (int) 2130903049;

			[Register ("common_signin_btn_dark_text_default")]
			public const int CommonSigninBtnDarkTextDefault = (int) 2130903040;

			[Register ("common_signin_btn_dark_text_disabled")]
			public const int CommonSigninBtnDarkTextDisabled = (int) 2130903042;

			[Register ("common_signin_btn_dark_text_focused")]
			public const int CommonSigninBtnDarkTextFocused = (int) 2130903043;

			[Register ("common_signin_btn_dark_text_pressed")]
			public const int CommonSigninBtnDarkTextPressed = (int) 2130903041;

			[Register ("common_signin_btn_default_background")]
			public const int CommonSigninBtnDefaultBackground = (int) 2130903048;

			[Register ("common_signin_btn_light_text_default")]
			public const int CommonSigninBtnLightTextDefault = (int) 2130903044;

			[Register ("common_signin_btn_light_text_disabled")]
			public const int CommonSigninBtnLightTextDisabled = (int) 2130903046;

			[Register ("common_signin_btn_light_text_focused")]
			public const int CommonSigninBtnLightTextFocused = (int) 2130903047;

			[Register ("common_signin_btn_light_text_pressed")]
			public const int CommonSigninBtnLightTextPressed = (int) 2130903045;

			[Register ("common_signin_btn_text_dark")]
			public const int CommonSigninBtnTextDark = (int) 2130903050;

			[Register ("common_signin_btn_text_light")]
			public const int CommonSigninBtnTextLight = (int) 2130903051;

			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/ads/conversiontracking/R$color", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Com.Google.Ads.Conversiontracking.R.Color); }
			}

			static IntPtr id_ctor;

			internal Color (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public Color ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					if (GetType () != typeof (Color)) {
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

		}

		[global::Android.Runtime.RegisterAttribute ("com/google/ads/conversiontracking/R$drawable", DoNotGenerateAcw=true)]
		public sealed class Drawable : global::Java.Lang.Object {
			// aapt resource value: 0x7f020000
			[Register ("common_signin_btn_icon_dark")]
			public const int CommonSigninBtnIconDark = (int) 2130837504;

			[Register ("common_signin_btn_icon_disabled_dark")]
			public const int CommonSigninBtnIconDisabledDark = (int) 2130837505;

			[Register ("common_signin_btn_icon_disabled_focus_dark")]
			public const int CommonSigninBtnIconDisabledFocusDark = (int) 2130837506;

			[Register ("common_signin_btn_icon_disabled_focus_light")]
			public const int CommonSigninBtnIconDisabledFocusLight = (int) 2130837507;

			[Register ("common_signin_btn_icon_disabled_light")]
			public const int CommonSigninBtnIconDisabledLight = (int) 2130837508;

			[Register ("common_signin_btn_icon_focus_dark")]
			public const int CommonSigninBtnIconFocusDark = (int) 2130837509;

			[Register ("common_signin_btn_icon_focus_light")]
			public const int CommonSigninBtnIconFocusLight = (int) 2130837510;

			[Register ("common_signin_btn_icon_light")]
			public const int CommonSigninBtnIconLight = (int) 2130837511;

			[Register ("common_signin_btn_icon_normal_dark")]
			public const int CommonSigninBtnIconNormalDark = (int) 2130837512;

			[Register ("common_signin_btn_icon_normal_light")]
			public const int CommonSigninBtnIconNormalLight = (int) 2130837513;

			[Register ("common_signin_btn_icon_pressed_dark")]
			public const int CommonSigninBtnIconPressedDark = (int) 2130837514;

			[Register ("common_signin_btn_icon_pressed_light")]
			public const int CommonSigninBtnIconPressedLight = (int) 2130837515;

			[Register ("common_signin_btn_text_dark")]
			public const int CommonSigninBtnTextDark = (int) 2130837516;

			[Register ("common_signin_btn_text_disabled_dark")]
			public const int CommonSigninBtnTextDisabledDark = (int) 2130837517;

			[Register ("common_signin_btn_text_disabled_focus_dark")]
			public const int CommonSigninBtnTextDisabledFocusDark = (int) 2130837518;

			[Register ("common_signin_btn_text_disabled_focus_light")]
			public const int CommonSigninBtnTextDisabledFocusLight = (int) 2130837519;

			[Register ("common_signin_btn_text_disabled_light")]
			public const int CommonSigninBtnTextDisabledLight = (int) 2130837520;

			[Register ("common_signin_btn_text_focus_dark")]
			public const int CommonSigninBtnTextFocusDark = (int) 2130837521;

			[Register ("common_signin_btn_text_focus_light")]
			public const int CommonSigninBtnTextFocusLight = (int) 2130837522;

			[Register ("common_signin_btn_text_light")]
			public const int CommonSigninBtnTextLight = (int) 2130837523;

			[Register ("common_signin_btn_text_normal_dark")]
			public const int CommonSigninBtnTextNormalDark = (int) 2130837524;

			[Register ("common_signin_btn_text_normal_light")]
			public const int CommonSigninBtnTextNormalLight = (int) 2130837525;

			[Register ("common_signin_btn_text_pressed_dark")]
			public const int CommonSigninBtnTextPressedDark = (int) 2130837526;

			[Register ("common_signin_btn_text_pressed_light")]
			public const int CommonSigninBtnTextPressedLight = (int) 2130837527;

			[Register ("ic_plusone_medium_off_client")]
			public const int IcPlusoneMediumOffClient = (int) 2130837528;

			[Register ("ic_plusone_small_off_client")]
			public const int IcPlusoneSmallOffClient = (int) 2130837529;

			[Register ("ic_plusone_standard_off_client")]
			public const int IcPlusoneStandardOffClient = (int) 2130837530;

			[Register ("ic_plusone_tall_off_client")]
			public const int IcPlusoneTallOffClient = (int) 2130837531;

			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/ads/conversiontracking/R$drawable", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Com.Google.Ads.Conversiontracking.R.Drawable); }
			}

			static IntPtr id_ctor;

			internal Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public Drawable ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					if (GetType () != typeof (Drawable)) {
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

		}

		[global::Android.Runtime.RegisterAttribute ("com/google/ads/conversiontracking/R$id", DoNotGenerateAcw=true)]
		public sealed class Id : global::Java.Lang.Object {
			// aapt resource value: 0x7f060003
			[Register ("demote_common_words")]
			public const int DemoteCommonWords = (int) 2131099651;

			[Register ("demote_rfc822_hostnames")]
			public const int DemoteRfc822Hostnames = (int) 2131099652;

			[Register ("html")]
			public const int Html = (int) 2131099648;

			[Register ("hybrid")]
			public const int Hybrid = (int) 2131099663;

			[Register ("icon_uri")]
			public const int IconUri = (int) 2131099654;

			[Register ("intent_action")]
			public const int IntentAction = (int) 2131099655;

			[Register ("intent_activity")]
			public const int IntentActivity = (int) 2131099656;

			[Register ("intent_data")]
			public const int IntentData = (int) 2131099657;

			[Register ("intent_data_id")]
			public const int IntentDataId = (int) 2131099658;

			[Register ("intent_extra_data")]
			public const int IntentExtraData = (int) 2131099659;

			[Register ("large_icon_uri")]
			public const int LargeIconUri = (int) 2131099660;

			[Register ("match_global_nicknames")]
			public const int MatchGlobalNicknames = (int) 2131099653;

			[Register ("none")]
			public const int None = (int) 2131099664;

			[Register ("normal")]
			public const int Normal = (int) 2131099665;

			[Register ("plain")]
			public const int Plain = (int) 2131099649;

			[Register ("rfc822")]
			public const int Rfc822 = (int) 2131099650;

			[Register ("satellite")]
			public const int Satellite = (int) 2131099666;

			[Register ("terrain")]
			public const int Terrain = (int) 2131099667;

			[Register ("text1")]
			public const int Text1 = (int) 2131099661;

			[Register ("text2")]
			public const int Text2 = (int) 2131099662;

			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/ads/conversiontracking/R$id", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Com.Google.Ads.Conversiontracking.R.Id); }
			}

			static IntPtr id_ctor;

			internal Id (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public Id ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					if (GetType () != typeof (Id)) {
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
		}

		[global::Android.Runtime.RegisterAttribute ("com/google/ads/conversiontracking/R$integer", DoNotGenerateAcw=true)]
		public sealed class Integer : global::Java.Lang.Object {
			// aapt resource value: 0x7f050000
			[Register ("google_play_services_version")]
			public const int GooglePlayServicesVersion = (int) 2131034112;

			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/ads/conversiontracking/R$integer", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Com.Google.Ads.Conversiontracking.R.Integer); }
			}

			static IntPtr id_ctor;

			internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public Integer ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					if (GetType () != typeof (Integer)) {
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

		}

		[global::Android.Runtime.RegisterAttribute ("com/google/ads/conversiontracking/R$string", DoNotGenerateAcw=true)]
		public sealed class String : global::Java.Lang.Object {
			// aapt resource value: 0x7f040015
			[Register ("auth_client_needs_enabling_title")]
			public const int AuthClientNeedsEnablingTitle = (int) 2130968597;

			[Register ("auth_client_needs_installation_title")]
			public const int AuthClientNeedsInstallationTitle = (int) 2130968598;

			[Register ("auth_client_needs_update_title")]
			public const int AuthClientNeedsUpdateTitle = (int) 2130968599;

			[Register ("auth_client_play_services_err_notification_msg")]
			public const int AuthClientPlayServicesErrNotificationMsg = (int) 2130968600;

			[Register ("auth_client_requested_by_msg")]
			public const int AuthClientRequestedByMsg = (int) 2130968601;

			[Register ("auth_client_using_bad_version_title")]
			public const int AuthClientUsingBadVersionTitle = (int) 2130968596;

			[Register ("common_google_play_services_enable_button")]
			public const int CommonGooglePlayServicesEnableButton = (int) 2130968582;

			[Register ("common_google_play_services_enable_text")]
			public const int CommonGooglePlayServicesEnableText = (int) 2130968581;

			[Register ("common_google_play_services_enable_title")]
			public const int CommonGooglePlayServicesEnableTitle = (int) 2130968580;

			[Register ("common_google_play_services_install_button")]
			public const int CommonGooglePlayServicesInstallButton = (int) 2130968579;

			[Register ("common_google_play_services_install_text_phone")]
			public const int CommonGooglePlayServicesInstallTextPhone = (int) 2130968577;

			[Register ("common_google_play_services_install_text_tablet")]
			public const int CommonGooglePlayServicesInstallTextTablet = (int) 2130968578;

			[Register ("common_google_play_services_install_title")]
			public const int CommonGooglePlayServicesInstallTitle = (int) 2130968576;

			[Register ("common_google_play_services_invalid_account_text")]
			public const int CommonGooglePlayServicesInvalidAccountText = (int) 2130968588;

			[Register ("common_google_play_services_invalid_account_title")]
			public const int CommonGooglePlayServicesInvalidAccountTitle = (int) 2130968587;

			[Register ("common_google_play_services_network_error_text")]
			public const int CommonGooglePlayServicesNetworkErrorText = (int) 2130968586;

			[Register ("common_google_play_services_network_error_title")]
			public const int CommonGooglePlayServicesNetworkErrorTitle = (int) 2130968585;

			[Register ("common_google_play_services_unknown_issue")]
			public const int CommonGooglePlayServicesUnknownIssue = (int) 2130968589;

			[Register ("common_google_play_services_unsupported_date_text")]
			public const int CommonGooglePlayServicesUnsupportedDateText = (int) 2130968592;

			[Register ("common_google_play_services_unsupported_text")]
			public const int CommonGooglePlayServicesUnsupportedText = (int) 2130968591;

			[Register ("common_google_play_services_unsupported_title")]
			public const int CommonGooglePlayServicesUnsupportedTitle = (int) 2130968590;

			[Register ("common_google_play_services_update_button")]
			public const int CommonGooglePlayServicesUpdateButton = (int) 2130968593;

			[Register ("common_google_play_services_update_text")]
			public const int CommonGooglePlayServicesUpdateText = (int) 2130968584;

			[Register ("common_google_play_services_update_title")]
			public const int CommonGooglePlayServicesUpdateTitle = (int) 2130968583;

			[Register ("common_signin_button_text")]
			public const int CommonSigninButtonText = (int) 2130968594;

			[Register ("common_signin_button_text_long")]
			public const int CommonSigninButtonTextLong = (int) 2130968595;

			[Register ("location_client_powered_by_google")]
			public const int LocationClientPoweredByGoogle = (int) 2130968602;

			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/ads/conversiontracking/R$string", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Com.Google.Ads.Conversiontracking.R.String); }
			}

			static IntPtr id_ctor;

			internal String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public String ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					if (GetType () != typeof (String)) {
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
		}

		[global::Android.Runtime.RegisterAttribute ("com/google/ads/conversiontracking/R$styleable", DoNotGenerateAcw=true)]
		public sealed class Styleable : global::Java.Lang.Object {
			// aapt resource value: 0
			[Register ("AdsAttrs_adSize")]
			public const int AdsAttrsAdSize = 0;

			// aapt resource value: 1
			[Register ("AdsAttrs_adSizes")]
			public const int AdsAttrsAdSizes = 1;

			// aapt resource value: 2
			[Register ("AdsAttrs_adUnitId")]
			public const int AdsAttrsAdUnitId = 2;

			static IntPtr AdsAttrs_jfieldId;
			[Register ("AdsAttrs")]
			public static global::System.Collections.Generic.IList<int> AdsAttrs {
				get {
					if (AdsAttrs_jfieldId == IntPtr.Zero)
						AdsAttrs_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AdsAttrs", "[I");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AdsAttrs_jfieldId);
					return JavaArray<int>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr AppDataSearch_jfieldId;
			static IntPtr Corpus_jfieldId;
			// aapt resource value: 2
			[Register ("Corpus_contentProviderUri")]
			public const int CorpusContentProviderUri = 2;

			// aapt resource value: 0
			[Register ("Corpus_corpusId")]
			public const int CorpusCorpusId = 0;

			// aapt resource value: 1
			[Register ("Corpus_corpusVersion")]
			public const int CorpusCorpusVersion = 1;

			// aapt resource value: 3
			[Register ("Corpus_trimmable")]
			public const int CorpusTrimmable = 3;

			static IntPtr FeatureParam_jfieldId;
			// aapt resource value: 0
			[Register ("FeatureParam_paramName")]
			public const int FeatureParamParamName = 0;

			// aapt resource value: 1
			[Register ("FeatureParam_paramValue")]
			public const int FeatureParamParamValue = 1;

			static IntPtr GlobalSearch_jfieldId;
			static IntPtr GlobalSearchCorpus_jfieldId;
			// aapt resource value: 0
			[Register ("GlobalSearchCorpus_allowShortcuts")]
			public const int GlobalSearchCorpusAllowShortcuts = 0;

			static IntPtr GlobalSearchSection_jfieldId;
			// aapt resource value: 1
			[Register ("GlobalSearchSection_sectionContent")]
			public const int GlobalSearchSectionSectionContent = 1;

			// aapt resource value: 0
			[Register ("GlobalSearchSection_sectionType")]
			public const int GlobalSearchSectionSectionType = 0;

			// aapt resource value: 3
			[Register ("GlobalSearch_defaultIntentAction")]
			public const int GlobalSearchDefaultIntentAction = 3;

			// aapt resource value: 5
			[Register ("GlobalSearch_defaultIntentActivity")]
			public const int GlobalSearchDefaultIntentActivity = 5;

			// aapt resource value: 4
			[Register ("GlobalSearch_defaultIntentData")]
			public const int GlobalSearchDefaultIntentData = 4;

			// aapt resource value: 0
			[Register ("GlobalSearch_searchEnabled")]
			public const int GlobalSearchSearchEnabled = 0;

			// aapt resource value: 1
			[Register ("GlobalSearch_searchLabel")]
			public const int GlobalSearchSearchLabel = 1;

			// aapt resource value: 2
			[Register ("GlobalSearch_settingsDescription")]
			public const int GlobalSearchSettingsDescription = 2;

			static IntPtr MapAttrs_jfieldId;
			// aapt resource value: 1
			[Register ("MapAttrs_cameraBearing")]
			public const int MapAttrsCameraBearing = 1;

			// aapt resource value: 2
			[Register ("MapAttrs_cameraTargetLat")]
			public const int MapAttrsCameraTargetLat = 2;

			// aapt resource value: 3
			[Register ("MapAttrs_cameraTargetLng")]
			public const int MapAttrsCameraTargetLng = 3;

			// aapt resource value: 4
			[Register ("MapAttrs_cameraTilt")]
			public const int MapAttrsCameraTilt = 4;

			// aapt resource value: 5
			[Register ("MapAttrs_cameraZoom")]
			public const int MapAttrsCameraZoom = 5;

			// aapt resource value: 0
			[Register ("MapAttrs_mapType")]
			public const int MapAttrsMapType = 0;

			// aapt resource value: 6
			[Register ("MapAttrs_uiCompass")]
			public const int MapAttrsUiCompass = 6;

			// aapt resource value: 7
			[Register ("MapAttrs_uiRotateGestures")]
			public const int MapAttrsUiRotateGestures = 7;

			// aapt resource value: 8
			[Register ("MapAttrs_uiScrollGestures")]
			public const int MapAttrsUiScrollGestures = 8;

			// aapt resource value: 9
			[Register ("MapAttrs_uiTiltGestures")]
			public const int MapAttrsUiTiltGestures = 9;

			// aapt resource value: 10
			[Register ("MapAttrs_uiZoomControls")]
			public const int MapAttrsUiZoomControls = 10;

			// aapt resource value: 11
			[Register ("MapAttrs_uiZoomGestures")]
			public const int MapAttrsUiZoomGestures = 11;

			// aapt resource value: 12
			[Register ("MapAttrs_useViewLifecycle")]
			public const int MapAttrsUseViewLifecycle = 12;

			// aapt resource value: 13
			[Register ("MapAttrs_zOrderOnTop")]
			public const int MapAttrsZOrderOnTop = 13;

			static IntPtr Section_jfieldId;
			static IntPtr SectionFeature_jfieldId;
			// aapt resource value: 0
			[Register ("SectionFeature_featureType")]
			public const int SectionFeatureFeatureType = 0;

			// aapt resource value: 4
			[Register ("Section_indexPrefixes")]
			public const int SectionIndexPrefixes = 4;

			// aapt resource value: 2
			[Register ("Section_noIndex")]
			public const int SectionNoIndex = 2;

			// aapt resource value: 1
			[Register ("Section_sectionFormat")]
			public const int SectionSectionFormat = 1;

			// aapt resource value: 0
			[Register ("Section_sectionId")]
			public const int SectionSectionId = 0;

			// aapt resource value: 3
			[Register ("Section_sectionWeight")]
			public const int SectionSectionWeight = 3;

			// aapt resource value: 5
			[Register ("Section_subsectionSeparator")]
			public const int SectionSubsectionSeparator = 5;

			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/ads/conversiontracking/R$styleable", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Com.Google.Ads.Conversiontracking.R.Styleable); }
			}

			static IntPtr id_ctor;

			internal Styleable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public Styleable ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {

					if (GetType () != typeof (Styleable)) {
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

			[Register ("AppDataSearch")]
			public static global::System.Collections.Generic.IList<int> AppDataSearch {
				get {
					if (AppDataSearch_jfieldId == IntPtr.Zero)
						AppDataSearch_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AppDataSearch", "[I");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AppDataSearch_jfieldId);
					return JavaArray<int>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Corpus")]
			public static global::System.Collections.Generic.IList<int> Corpus {
				get {
					if (Corpus_jfieldId == IntPtr.Zero)
						Corpus_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Corpus", "[I");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Corpus_jfieldId);
					return JavaArray<int>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("FeatureParam")]
			public static global::System.Collections.Generic.IList<int> FeatureParam {
				get {
					if (FeatureParam_jfieldId == IntPtr.Zero)
						FeatureParam_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FeatureParam", "[I");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FeatureParam_jfieldId);
					return JavaArray<int>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("GlobalSearch")]
			public static global::System.Collections.Generic.IList<int> GlobalSearch {
				get {
					if (GlobalSearch_jfieldId == IntPtr.Zero)
						GlobalSearch_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GlobalSearch", "[I");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GlobalSearch_jfieldId);
					return JavaArray<int>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("GlobalSearchCorpus")]
			public static global::System.Collections.Generic.IList<int> GlobalSearchCorpus {
				get {
					if (GlobalSearchCorpus_jfieldId == IntPtr.Zero)
						GlobalSearchCorpus_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GlobalSearchCorpus", "[I");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GlobalSearchCorpus_jfieldId);
					return JavaArray<int>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("GlobalSearchSection")]
			public static global::System.Collections.Generic.IList<int> GlobalSearchSection {
				get {
					if (GlobalSearchSection_jfieldId == IntPtr.Zero)
						GlobalSearchSection_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GlobalSearchSection", "[I");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GlobalSearchSection_jfieldId);
					return JavaArray<int>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("MapAttrs")]
			public static global::System.Collections.Generic.IList<int> MapAttrs {
				get {
					if (MapAttrs_jfieldId == IntPtr.Zero)
						MapAttrs_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MapAttrs", "[I");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MapAttrs_jfieldId);
					return JavaArray<int>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Section")]
			public static global::System.Collections.Generic.IList<int> Section {
				get {
					if (Section_jfieldId == IntPtr.Zero)
						Section_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Section", "[I");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Section_jfieldId);
					return JavaArray<int>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("SectionFeature")]
			public static global::System.Collections.Generic.IList<int> SectionFeature {
				get {
					if (SectionFeature_jfieldId == IntPtr.Zero)
						SectionFeature_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SectionFeature", "[I");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SectionFeature_jfieldId);
					return JavaArray<int>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
#pragma warning restore 1591

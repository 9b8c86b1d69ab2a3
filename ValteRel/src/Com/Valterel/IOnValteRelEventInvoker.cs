/*
 * Bridges a Java object that implements com/valterel/OnValteRelEvent and the managed
 * IOnValteRelEvent interface, in both directions. Java handles are wrapped as managed objects, and
 * Java calls are forwarded to managed implementations. The constructor checks that the Java object
 * has the right type. It then holds the object's runtime class with a global reference, which
 * Dispose releases. Each callback has three parts: a static field caching a delegate, a
 * Get…Handler method that builds that delegate on first use, and a static n_… method. The n_…
 * method receives raw JNI arguments, finds the managed peer, converts strings and byte arrays, and
 * calls the matching interface method. Byte arrays are copied back to Java after the call, so
 * changes made by the handler reach the Java side.
 */
using System;
using Android.Runtime;

namespace Com.Valterel
{
	[global::Android.Runtime.RegisterAttribute("com/valterel/OnValteRelEvent", DoNotGenerateAcw=true)]
	internal partial class IOnValteRelEventInvoker : global::Java.Lang.Object, global::Com.Valterel.IOnValteRelEvent, global::System.IDisposable, global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Global reference to the Java class of the wrapped instance. The constructor sets it,
		/// ThresholdClass returns it, and Dispose releases and zeroes it. It comes from the
		/// instance rather than from FindClass, so it can be a concrete class that implements the
		/// interface rather than the interface class itself.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class handle for the Java interface. It is looked up once, when this type is first
		/// initialized, and every instance shares it. Validate tests incoming handles against it
		/// before any instance is built. Nothing in this class releases it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/valterel/OnValteRelEvent");

		/// <summary>
		/// Together with ThresholdType, tells the base Java.Lang.Object which Java class this
		/// object stands for. Here that is the instance's actual runtime class held in class_ref,
		/// not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by naming the managed type that corresponds to class_ref, so
		/// the base class treats this invoker type as the managed side of that Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IOnValteRelEventInvoker); }
		}

		IntPtr id_onACTVTransferFailure_JLjava_lang_String_I;
		IntPtr id_onACTVTransferSuccess_J;
		IntPtr id_onAudioRawCallback_JIarrayBII;
		IntPtr id_onInviteAnswered_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ;
		IntPtr id_onInviteBeginingForward_Ljava_lang_String_;
		IntPtr id_onInviteClosed_J;
		IntPtr id_onInviteConnected_J;
		IntPtr id_onInviteFailure_JLjava_lang_String_I;
		IntPtr id_onInviteIncoming_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ;
		IntPtr id_onInviteRinging_JLjava_lang_String_I;
		IntPtr id_onInviteSessionProgress_JLjava_lang_String_Ljava_lang_String_ZZZ;
		IntPtr id_onInviteTrying_J;
		IntPtr id_onInviteUpdated_JLjava_lang_String_Ljava_lang_String_ZZ;
		IntPtr id_onPlayAudioFileFinished_JLjava_lang_String_;
		IntPtr id_onPlayVideoFileFinished_J;
		IntPtr id_onPresenceOffline_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_onPresenceOnline_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_onPresenceRecvSubscribe_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_onReceivedRTPPacket_JZarrayBI;
		IntPtr id_onReceivedRefer_JJLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_onReceivedSignaling_JLjava_lang_String_;
		IntPtr id_onRecvDtmfTone_JI;
		IntPtr id_onRecvInfo_Ljava_lang_String_;
		IntPtr id_onRecvMessage_JLjava_lang_String_Ljava_lang_String_arrayBI;
		IntPtr id_onRecvOptions_Ljava_lang_String_;
		IntPtr id_onRecvOutOfDialogMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI;
		IntPtr id_onReferAccepted_J;
		IntPtr id_onReferRejected_JLjava_lang_String_I;
		IntPtr id_onRegisterFailure_Ljava_lang_String_I;
		IntPtr id_onRegisterSuccess_Ljava_lang_String_I;
		IntPtr id_onRemoteHold_J;
		IntPtr id_onRemoteUnHold_JLjava_lang_String_Ljava_lang_String_ZZ;
		IntPtr id_onSendMessageFailure_JJLjava_lang_String_I;
		IntPtr id_onSendMessageSuccess_JJ;
		IntPtr id_onSendOutOfDialogMessageFailure_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		IntPtr id_onSendOutOfDialogMessageSuccess_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_onSendingRTPPacket_JZarrayBI;
		IntPtr id_onSendingSignaling_JLjava_lang_String_;
		IntPtr id_onTransferRinging_J;
		IntPtr id_onTransferTrying_J;
		IntPtr id_onVideoDecodedInfoCallback_JIIII;
		IntPtr id_onVideoRawCallback_JIIIarrayBI;
		IntPtr id_onWaitingFaxMessage_Ljava_lang_String_IIII;
		IntPtr id_onWaitingVoiceMessage_Ljava_lang_String_IIII;
		/// <summary>
		/// Validate runs as the argument to the base constructor. A handle of the wrong Java type
		/// is therefore rejected with InvalidCastException before the base class takes it over
		/// according to transfer.
		/// </summary>
		public IOnValteRelEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle can be read here because the base constructor has already run. GetObjectClass
			// returns a local reference, which is valid only within the current native frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting the class to a global reference lets class_ref outlive this call, so
			// ThresholdClass can keep returning it for the object's whole lifetime.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global reference exists the local one is no longer needed. Deleting it at
			// once keeps the local reference table from growing when many invokers are created
			// inside one native frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hides the inherited GetObject so callers get the interface type directly. The generic
		/// Java.Lang.Object.GetObject returns the managed peer already bound to the handle, or
		/// creates one. transfer decides whether that peer takes ownership of the incoming
		/// reference.
		/// </summary>
		public static new global::Com.Valterel.IOnValteRelEvent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (handle, transfer);
		}

		/// <summary>
		/// Must be static, because it runs before the base constructor and any instance state. It
		/// can rely only on the shared java_class_ref.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The instance check accepts any Java object whose class is, or implements,
			// com/valterel/OnValteRelEvent. On failure, the message names the real Java class,
			// read from the instance itself.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valterel.OnValteRelEvent"));
			// The handle is returned unchanged so the base constructor receives exactly what the
			// caller passed.
			return handle;
		}

		/// <summary>
		/// Releases the per-instance global class reference first, then lets the base class release
		/// the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset to IntPtr.Zero below, makes a second Dispose
			// call a no-op for class_ref rather than deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing happens whether or not a reference was held, so after Dispose ThresholdClass
			// returns IntPtr.Zero instead of a stale handle.
			this.class_ref = IntPtr.Zero;
			// Runs after class_ref is cleared, for both values of disposing, so the base class
			// always gets to finish its own cleanup.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Cache for the delegate that wraps n_OnACTVTransferFailure_JLjava_lang_String_I. It stays
		/// null until the getter below first runs, and is reused for every later request. Every
		/// callback in this class follows the same trio of cache field, getter and n_ forwarder.
		/// </summary>
		static Delegate cb_onACTVTransferFailure_JLjava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first use and returns the cached one from then on. The cast to
		/// Action&lt;IntPtr, IntPtr, long, IntPtr, int&gt; must match the n_ method's parameter
		/// list exactly, or the code does not compile. The slots are the JNI environment, the Java
		/// this, then long, the String reference as IntPtr, and int, just as the
		/// JLjava_lang_String_I suffix lays out.
		/// </summary>
		static Delegate GetOnACTVTransferFailure_JLjava_lang_String_IHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static method so the Android runtime can
			// call it from native code. Building the wrapper only once avoids making a new one per
			// request.
			if (cb_onACTVTransferFailure_JLjava_lang_String_I == null)
				cb_onACTVTransferFailure_JLjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int>) n_OnACTVTransferFailure_JLjava_lang_String_I);
			return cb_onACTVTransferFailure_JLjava_lang_String_I;
		}

		/// <summary>
		/// Entry point reached from Java. native__this is the Java object whose method was called.
		/// p0 and p2 are primitives and pass straight through, while native_p1 is a JNI string
		/// reference that has to be converted first.
		/// </summary>
		static void n_OnACTVTransferFailure_JLjava_lang_String_I (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, int p2)
		{
			// DoNotTransfer leaves the reference owned by the caller, since arguments of a native
			// call are local references that the JVM frees when the call returns. The lookup is
			// typed as the interface, so whatever managed object implements it for this Java
			// object receives the call.
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a managed string before the handler runs, so the
			// handler never touches the raw JNI reference.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnACTVTransferFailure (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for a callback whose only argument is a long, per the _J suffix.
		/// </summary>
		static Delegate cb_onACTVTransferSuccess_J;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy build-once pattern. Its Action has only three slots: the two JNI handles and
		/// the long.
		/// </summary>
		static Delegate GetOnACTVTransferSuccess_JHandler ()
		{
			if (cb_onACTVTransferSuccess_J == null)
				cb_onACTVTransferSuccess_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnACTVTransferSuccess_J);
			return cb_onACTVTransferSuccess_J;
		}

		/// <summary>
		/// Nothing needs converting, so the method only looks up the peer and forwards p0.
		/// </summary>
		static void n_OnACTVTransferSuccess_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnACTVTransferSuccess (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onAudioRawCallback_JIarrayBII;
#pragma warning disable 0169
		/// <summary>
		/// The byte[] argument arrives as the Java array's reference. That is why the fifth slot of
		/// the Action is IntPtr rather than byte[].
		/// </summary>
		static Delegate GetOnAudioRawCallback_JIarrayBIIHandler ()
		{
			if (cb_onAudioRawCallback_JIarrayBII == null)
				cb_onAudioRawCallback_JIarrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, IntPtr, int, int>) n_OnAudioRawCallback_JIarrayBII);
			return cb_onAudioRawCallback_JIarrayBII;
		}

		/// <summary>
		/// Unlike the string-only callbacks, this one marshals its buffer in both directions: into
		/// managed memory before the handler, and back to Java after it.
		/// </summary>
		static void n_OnAudioRawCallback_JIarrayBII (IntPtr jnienv, IntPtr native__this, long p0, int p1, IntPtr native_p2, int p3, int p4)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed byte[] from the Java array's contents. typeof(byte) sets
			// the element type of the managed array it creates.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The handler gets the managed array and may read it or change it. The Java array
			// stays as it was until the copy-back below.
			__this.OnAudioRawCallback (p0, p1, p2, p3, p4);
			// Copying back after the call is what makes handler edits visible to the Java caller;
			// for example, a handler that zeroes p2 leaves the Java buffer zeroed too. The null
			// check skips the copy when Java passed no array. If the handler throws, this line is
			// never reached, and its edits stay on the managed side only.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the answered-invite callback: one long, six Strings and two booleans, matching
		/// the J, the six Ljava_lang_String_ parts and the ZZ of the name.
		/// </summary>
		static Delegate cb_onInviteAnswered_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ;
#pragma warning disable 0169
		/// <summary>
		/// The Action has eleven slots: two JNI handles, one long, six IntPtr string references and
		/// two bools, in that order.
		/// </summary>
		static Delegate GetOnInviteAnswered_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZHandler ()
		{
			if (cb_onInviteAnswered_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ == null)
				cb_onInviteAnswered_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, bool>) n_OnInviteAnswered_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ);
			return cb_onInviteAnswered_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// The booleans p7 and p8 already arrive as bool and are forwarded as they are. Only the
		/// six string references need converting.
		/// </summary>
		static void n_OnInviteAnswered_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, bool p7, bool p8)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// All six conversions finish before the handler is called, so it always receives every
			// string together. Their order follows the Java argument order.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			string p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			__this.OnInviteAnswered (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for a callback with a single String argument and no long.
		/// </summary>
		static Delegate cb_onInviteBeginingForward_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnInviteBeginingForward_Ljava_lang_String_Handler ()
		{
			if (cb_onInviteBeginingForward_Ljava_lang_String_ == null)
				cb_onInviteBeginingForward_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInviteBeginingForward_Ljava_lang_String_);
			return cb_onInviteBeginingForward_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java method takes no long here, so the first argument after the two JNI handles is
		/// the string reference itself. That is why p0 is a string in this method.
		/// </summary>
		static void n_OnInviteBeginingForward_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInviteBeginingForward (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Another long-only callback, with the same Action&lt;IntPtr, IntPtr, long&gt; shape as
		/// OnACTVTransferSuccess.
		/// </summary>
		static Delegate cb_onInviteClosed_J;
#pragma warning disable 0169
		static Delegate GetOnInviteClosed_JHandler ()
		{
			if (cb_onInviteClosed_J == null)
				cb_onInviteClosed_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnInviteClosed_J);
			return cb_onInviteClosed_J;
		}

		/// <summary>
		/// Finds the peer and forwards the long. No reference conversion is needed.
		/// </summary>
		static void n_OnInviteClosed_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInviteClosed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Long-only callback. It has its own cache field even though its delegate type is the same
		/// as the other _J callbacks.
		/// </summary>
		static Delegate cb_onInviteConnected_J;
#pragma warning disable 0169
		static Delegate GetOnInviteConnected_JHandler ()
		{
			if (cb_onInviteConnected_J == null)
				cb_onInviteConnected_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnInviteConnected_J);
			return cb_onInviteConnected_J;
		}

		static void n_OnInviteConnected_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInviteConnected (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the long, String, int layout of OnACTVTransferFailure. The Action type is
		/// identical, but each callback keeps its own cache and its own delegate.
		/// </summary>
		static Delegate cb_onInviteFailure_JLjava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnInviteFailure_JLjava_lang_String_IHandler ()
		{
			if (cb_onInviteFailure_JLjava_lang_String_I == null)
				cb_onInviteFailure_JLjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int>) n_OnInviteFailure_JLjava_lang_String_I);
			return cb_onInviteFailure_JLjava_lang_String_I;
		}

		/// <summary>
		/// Only p1 needs converting. p0 and p2 are forwarded unchanged, around it.
		/// </summary>
		static void n_OnInviteFailure_JLjava_lang_String_I (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, int p2)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnInviteFailure (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Incoming-invite callback. Its layout matches OnInviteAnswered: one long, six Strings,
		/// two booleans.
		/// </summary>
		static Delegate cb_onInviteIncoming_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ;
#pragma warning disable 0169
		static Delegate GetOnInviteIncoming_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZHandler ()
		{
			if (cb_onInviteIncoming_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ == null)
				cb_onInviteIncoming_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, bool>) n_OnInviteIncoming_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ);
			return cb_onInviteIncoming_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// Each of the six string references is converted on its own line. Swapping any two of
		/// those lines would give the handler mismatched values without any error.
		/// </summary>
		static void n_OnInviteIncoming_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, bool p7, bool p8)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			string p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			__this.OnInviteIncoming (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}
#pragma warning restore 0169

		/// <summary>
		/// Ringing callback with the long, String, int layout.
		/// </summary>
		static Delegate cb_onInviteRinging_JLjava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnInviteRinging_JLjava_lang_String_IHandler ()
		{
			if (cb_onInviteRinging_JLjava_lang_String_I == null)
				cb_onInviteRinging_JLjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int>) n_OnInviteRinging_JLjava_lang_String_I);
			return cb_onInviteRinging_JLjava_lang_String_I;
		}

		/// <summary>
		/// The string is converted first, then the three values go to the handler in their Java
		/// order.
		/// </summary>
		static void n_OnInviteRinging_JLjava_lang_String_I (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, int p2)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnInviteRinging (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the session-progress callback: one long, two Strings and three booleans, per
		/// the ZZZ ending.
		/// </summary>
		static Delegate cb_onInviteSessionProgress_JLjava_lang_String_Ljava_lang_String_ZZZ;
#pragma warning disable 0169
		static Delegate GetOnInviteSessionProgress_JLjava_lang_String_Ljava_lang_String_ZZZHandler ()
		{
			if (cb_onInviteSessionProgress_JLjava_lang_String_Ljava_lang_String_ZZZ == null)
				cb_onInviteSessionProgress_JLjava_lang_String_Ljava_lang_String_ZZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, IntPtr, bool, bool, bool>) n_OnInviteSessionProgress_JLjava_lang_String_Ljava_lang_String_ZZZ);
			return cb_onInviteSessionProgress_JLjava_lang_String_Ljava_lang_String_ZZZ;
		}

		/// <summary>
		/// The three bools p3 to p5 pass through unchanged. Their slots in the Action type must
		/// stay in the same positions as in this method's parameter list.
		/// </summary>
		static void n_OnInviteSessionProgress_JLjava_lang_String_Ljava_lang_String_ZZZ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, IntPtr native_p2, bool p3, bool p4, bool p5)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnInviteSessionProgress (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Long-only callback, with the same shape as the other _J entries.
		/// </summary>
		static Delegate cb_onInviteTrying_J;
#pragma warning disable 0169
		static Delegate GetOnInviteTrying_JHandler ()
		{
			if (cb_onInviteTrying_J == null)
				cb_onInviteTrying_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnInviteTrying_J);
			return cb_onInviteTrying_J;
		}

		static void n_OnInviteTrying_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInviteTrying (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Updated-invite callback: one long, two Strings and two booleans.
		/// </summary>
		static Delegate cb_onInviteUpdated_JLjava_lang_String_Ljava_lang_String_ZZ;
#pragma warning disable 0169
		static Delegate GetOnInviteUpdated_JLjava_lang_String_Ljava_lang_String_ZZHandler ()
		{
			if (cb_onInviteUpdated_JLjava_lang_String_Ljava_lang_String_ZZ == null)
				cb_onInviteUpdated_JLjava_lang_String_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, IntPtr, bool, bool>) n_OnInviteUpdated_JLjava_lang_String_Ljava_lang_String_ZZ);
			return cb_onInviteUpdated_JLjava_lang_String_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// Two string conversions, then a straight forward of the long and both bools.
		/// </summary>
		static void n_OnInviteUpdated_JLjava_lang_String_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, IntPtr native_p2, bool p3, bool p4)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnInviteUpdated (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for a callback taking a long and one String.
		/// </summary>
		static Delegate cb_onPlayAudioFileFinished_JLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnPlayAudioFileFinished_JLjava_lang_String_Handler ()
		{
			if (cb_onPlayAudioFileFinished_JLjava_lang_String_ == null)
				cb_onPlayAudioFileFinished_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_OnPlayAudioFileFinished_JLjava_lang_String_);
			return cb_onPlayAudioFileFinished_JLjava_lang_String_;
		}

		/// <summary>
		/// Converts only native_p1, the string that follows the long.
		/// </summary>
		static void n_OnPlayAudioFileFinished_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayAudioFileFinished (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Long-only callback for the finished video file.
		/// </summary>
		static Delegate cb_onPlayVideoFileFinished_J;
#pragma warning disable 0169
		static Delegate GetOnPlayVideoFileFinished_JHandler ()
		{
			if (cb_onPlayVideoFileFinished_J == null)
				cb_onPlayVideoFileFinished_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnPlayVideoFileFinished_J);
			return cb_onPlayVideoFileFinished_J;
		}

		static void n_OnPlayVideoFileFinished_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPlayVideoFileFinished (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback with two Strings and no long, so its Action has four IntPtr slots.
		/// </summary>
		static Delegate cb_onPresenceOffline_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnPresenceOffline_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onPresenceOffline_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onPresenceOffline_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPresenceOffline_Ljava_lang_String_Ljava_lang_String_);
			return cb_onPresenceOffline_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// With no long argument, both strings are numbered from p0.
		/// </summary>
		static void n_OnPresenceOffline_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnPresenceOffline (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Three Strings and no long. The Action has five IntPtr slots.
		/// </summary>
		static Delegate cb_onPresenceOnline_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnPresenceOnline_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onPresenceOnline_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onPresenceOnline_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPresenceOnline_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onPresenceOnline_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts all three references in argument order before calling the handler.
		/// </summary>
		static void n_OnPresenceOnline_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnPresenceOnline (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subscribe callback: one long followed by three Strings.
		/// </summary>
		static Delegate cb_onPresenceRecvSubscribe_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnPresenceRecvSubscribe_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onPresenceRecvSubscribe_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onPresenceRecvSubscribe_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr>) n_OnPresenceRecvSubscribe_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onPresenceRecvSubscribe_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The long stays as p0, so the strings are numbered p1 to p3.
		/// </summary>
		static void n_OnPresenceRecvSubscribe_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnPresenceRecvSubscribe (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static Delegate cb_onReceivedRTPPacket_JZarrayBI;
#pragma warning disable 0169
		static Delegate GetOnReceivedRTPPacket_JZarrayBIHandler ()
		{
			if (cb_onReceivedRTPPacket_JZarrayBI == null)
				cb_onReceivedRTPPacket_JZarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, bool, IntPtr, int>) n_OnReceivedRTPPacket_JZarrayBI);
			return cb_onReceivedRTPPacket_JZarrayBI;
		}

		/// <summary>
		/// Uses the same two-way array marshalling as the raw audio callback. The bool p1 and the
		/// int p3 pass through unchanged.
		/// </summary>
		static void n_OnReceivedRTPPacket_JZarrayBI (IntPtr jnienv, IntPtr native__this, long p0, bool p1, IntPtr native_p2, int p3)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the Java array into a managed byte[] before the handler sees it.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnReceivedRTPPacket (p0, p1, p2, p3);
			// Writes any changes the handler made to the packet bytes back into the Java array.
			// The copy is skipped when no array was passed.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Refer callback with two longs and three Strings, per the JJ at the start of the suffix.
		/// </summary>
		static Delegate cb_onReceivedRefer_JJLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnReceivedRefer_JJLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onReceivedRefer_JJLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onReceivedRefer_JJLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, IntPtr, IntPtr, IntPtr>) n_OnReceivedRefer_JJLjava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onReceivedRefer_JJLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Two long arguments occupy p0 and p1, so the string numbering starts at p2.
		/// </summary>
		static void n_OnReceivedRefer_JJLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, long p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedRefer (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback taking a long and one String.
		/// </summary>
		static Delegate cb_onReceivedSignaling_JLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnReceivedSignaling_JLjava_lang_String_Handler ()
		{
			if (cb_onReceivedSignaling_JLjava_lang_String_ == null)
				cb_onReceivedSignaling_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_OnReceivedSignaling_JLjava_lang_String_);
			return cb_onReceivedSignaling_JLjava_lang_String_;
		}

		/// <summary>
		/// Converts the string, then forwards it together with the long.
		/// </summary>
		static void n_OnReceivedSignaling_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceivedSignaling (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// DTMF callback with a long and an int, so no conversion is needed.
		/// </summary>
		static Delegate cb_onRecvDtmfTone_JI;
#pragma warning disable 0169
		static Delegate GetOnRecvDtmfTone_JIHandler ()
		{
			if (cb_onRecvDtmfTone_JI == null)
				cb_onRecvDtmfTone_JI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int>) n_OnRecvDtmfTone_JI);
			return cb_onRecvDtmfTone_JI;
		}

		/// <summary>
		/// Both values are primitives and pass straight through.
		/// </summary>
		static void n_OnRecvDtmfTone_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRecvDtmfTone (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Single-String callback with no long, like OnInviteBeginingForward.
		/// </summary>
		static Delegate cb_onRecvInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRecvInfo_Ljava_lang_String_Handler ()
		{
			if (cb_onRecvInfo_Ljava_lang_String_ == null)
				cb_onRecvInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRecvInfo_Ljava_lang_String_);
			return cb_onRecvInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// The string is the only argument, so it is p0.
		/// </summary>
		static void n_OnRecvInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRecvInfo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Message callback: one long, two Strings, a byte[] and an int.
		/// </summary>
		static Delegate cb_onRecvMessage_JLjava_lang_String_Ljava_lang_String_arrayBI;
#pragma warning disable 0169
		static Delegate GetOnRecvMessage_JLjava_lang_String_Ljava_lang_String_arrayBIHandler ()
		{
			// The Action has seven slots. The array reference takes the third IntPtr after the two
			// string references.
			if (cb_onRecvMessage_JLjava_lang_String_Ljava_lang_String_arrayBI == null)
				cb_onRecvMessage_JLjava_lang_String_Ljava_lang_String_arrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr, int>) n_OnRecvMessage_JLjava_lang_String_Ljava_lang_String_arrayBI);
			return cb_onRecvMessage_JLjava_lang_String_Ljava_lang_String_arrayBI;
		}

		/// <summary>
		/// Combines string conversion with the two-way array handling used for packets.
		/// </summary>
		static void n_OnRecvMessage_JLjava_lang_String_Ljava_lang_String_arrayBI (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The strings are converted first and the array is read after them. All three are
			// ready before the handler runs.
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnRecvMessage (p0, p1, p2, p3, p4);
			// Copies handler edits to the message bytes back into the Java array. This is skipped
			// when no array was passed, or when the handler throws first.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Single-String callback, shaped like OnRecvInfo.
		/// </summary>
		static Delegate cb_onRecvOptions_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRecvOptions_Ljava_lang_String_Handler ()
		{
			if (cb_onRecvOptions_Ljava_lang_String_ == null)
				cb_onRecvOptions_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRecvOptions_Ljava_lang_String_);
			return cb_onRecvOptions_Ljava_lang_String_;
		}

		static void n_OnRecvOptions_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRecvOptions (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Out-of-dialog message callback: six Strings, a byte[] and an int, with no long.
		/// </summary>
		static Delegate cb_onRecvOutOfDialogMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI;
#pragma warning disable 0169
		static Delegate GetOnRecvOutOfDialogMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBIHandler ()
		{
			// The Action has ten slots: two JNI handles, seven IntPtr references (six strings and
			// one array) and the int.
			if (cb_onRecvOutOfDialogMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI == null)
				cb_onRecvOutOfDialogMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnRecvOutOfDialogMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI);
			return cb_onRecvOutOfDialogMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI;
		}

		/// <summary>
		/// With no long, the strings are p0 to p5, the array is p6 and the int is p7.
		/// </summary>
		static void n_OnRecvOutOfDialogMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, int p7)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			// The array is read only after all six strings, just before the handler is called.
			byte[] p6 = (byte[]) JNIEnv.GetArray (native_p6, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnRecvOutOfDialogMessage (p0, p1, p2, p3, p4, p5, p6, p7);
			// Same copy-back rule as the other array callbacks. The Java array changes only when
			// p6 is non-null and the handler returns normally.
			if (p6 != null)
				JNIEnv.CopyArray (p6, native_p6);
		}
#pragma warning restore 0169

		/// <summary>
		/// Long-only callback for an accepted refer.
		/// </summary>
		static Delegate cb_onReferAccepted_J;
#pragma warning disable 0169
		static Delegate GetOnReferAccepted_JHandler ()
		{
			if (cb_onReferAccepted_J == null)
				cb_onReferAccepted_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnReferAccepted_J);
			return cb_onReferAccepted_J;
		}

		static void n_OnReferAccepted_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReferAccepted (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Rejected-refer callback with the long, String, int layout.
		/// </summary>
		static Delegate cb_onReferRejected_JLjava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnReferRejected_JLjava_lang_String_IHandler ()
		{
			if (cb_onReferRejected_JLjava_lang_String_I == null)
				cb_onReferRejected_JLjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, int>) n_OnReferRejected_JLjava_lang_String_I);
			return cb_onReferRejected_JLjava_lang_String_I;
		}

		/// <summary>
		/// Converts the one string and forwards the two primitives around it.
		/// </summary>
		static void n_OnReferRejected_JLjava_lang_String_I (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, int p2)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReferRejected (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registration callback with a String and an int, and no long.
		/// </summary>
		static Delegate cb_onRegisterFailure_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnRegisterFailure_Ljava_lang_String_IHandler ()
		{
			if (cb_onRegisterFailure_Ljava_lang_String_I == null)
				cb_onRegisterFailure_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnRegisterFailure_Ljava_lang_String_I);
			return cb_onRegisterFailure_Ljava_lang_String_I;
		}

		/// <summary>
		/// With no long, the string is p0 and the int p1.
		/// </summary>
		static void n_OnRegisterFailure_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRegisterFailure (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same String, int shape as the registration-failure callback, kept in a separate cache.
		/// </summary>
		static Delegate cb_onRegisterSuccess_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnRegisterSuccess_Ljava_lang_String_IHandler ()
		{
			if (cb_onRegisterSuccess_Ljava_lang_String_I == null)
				cb_onRegisterSuccess_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnRegisterSuccess_Ljava_lang_String_I);
			return cb_onRegisterSuccess_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts p0 and forwards p1 unchanged.
		/// </summary>
		static void n_OnRegisterSuccess_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRegisterSuccess (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Long-only callback for remote hold.
		/// </summary>
		static Delegate cb_onRemoteHold_J;
#pragma warning disable 0169
		static Delegate GetOnRemoteHold_JHandler ()
		{
			if (cb_onRemoteHold_J == null)
				cb_onRemoteHold_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnRemoteHold_J);
			return cb_onRemoteHold_J;
		}

		static void n_OnRemoteHold_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRemoteHold (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unhold callback. Its long, two Strings, two booleans layout is the same as
		/// OnInviteUpdated.
		/// </summary>
		static Delegate cb_onRemoteUnHold_JLjava_lang_String_Ljava_lang_String_ZZ;
#pragma warning disable 0169
		static Delegate GetOnRemoteUnHold_JLjava_lang_String_Ljava_lang_String_ZZHandler ()
		{
			if (cb_onRemoteUnHold_JLjava_lang_String_Ljava_lang_String_ZZ == null)
				cb_onRemoteUnHold_JLjava_lang_String_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, IntPtr, bool, bool>) n_OnRemoteUnHold_JLjava_lang_String_Ljava_lang_String_ZZ);
			return cb_onRemoteUnHold_JLjava_lang_String_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// Two strings are converted, and the long and both bools pass through.
		/// </summary>
		static void n_OnRemoteUnHold_JLjava_lang_String_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, IntPtr native_p2, bool p3, bool p4)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnRemoteUnHold (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Send-failure callback: two longs, one String, one int.
		/// </summary>
		static Delegate cb_onSendMessageFailure_JJLjava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnSendMessageFailure_JJLjava_lang_String_IHandler ()
		{
			if (cb_onSendMessageFailure_JJLjava_lang_String_I == null)
				cb_onSendMessageFailure_JJLjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, IntPtr, int>) n_OnSendMessageFailure_JJLjava_lang_String_I);
			return cb_onSendMessageFailure_JJLjava_lang_String_I;
		}

		/// <summary>
		/// With two longs in p0 and p1, the only string reference is p2.
		/// </summary>
		static void n_OnSendMessageFailure_JJLjava_lang_String_I (IntPtr jnienv, IntPtr native__this, long p0, long p1, IntPtr native_p2, int p3)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnSendMessageFailure (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Send-success callback taking two longs. No conversion is needed.
		/// </summary>
		static Delegate cb_onSendMessageSuccess_JJ;
#pragma warning disable 0169
		static Delegate GetOnSendMessageSuccess_JJHandler ()
		{
			if (cb_onSendMessageSuccess_JJ == null)
				cb_onSendMessageSuccess_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_OnSendMessageSuccess_JJ);
			return cb_onSendMessageSuccess_JJ;
		}

		/// <summary>
		/// Forwards both longs unchanged.
		/// </summary>
		static void n_OnSendMessageSuccess_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSendMessageSuccess (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Out-of-dialog send failure: one long, five Strings and a trailing int.
		/// </summary>
		static Delegate cb_onSendOutOfDialogMessageFailure_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnSendOutOfDialogMessageFailure_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_onSendOutOfDialogMessageFailure_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_onSendOutOfDialogMessageFailure_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnSendOutOfDialogMessageFailure_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I);
			return cb_onSendOutOfDialogMessageFailure_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Five string conversions, p1 to p5. The final int p6 is forwarded as it is.
		/// </summary>
		static void n_OnSendOutOfDialogMessageFailure_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, int p6)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.OnSendOutOfDialogMessageFailure (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		/// <summary>
		/// Out-of-dialog send success: one long and four Strings.
		/// </summary>
		static Delegate cb_onSendOutOfDialogMessageSuccess_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSendOutOfDialogMessageSuccess_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onSendOutOfDialogMessageSuccess_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onSendOutOfDialogMessageSuccess_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSendOutOfDialogMessageSuccess_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_onSendOutOfDialogMessageSuccess_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the four string references in order before the handler is called.
		/// </summary>
		static void n_OnSendOutOfDialogMessageSuccess_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnSendOutOfDialogMessageSuccess (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sending-packet callback. It has the same long, bool, byte[], int layout as the
		/// received-packet callback.
		/// </summary>
		static Delegate cb_onSendingRTPPacket_JZarrayBI;
#pragma warning disable 0169
		static Delegate GetOnSendingRTPPacket_JZarrayBIHandler ()
		{
			if (cb_onSendingRTPPacket_JZarrayBI == null)
				cb_onSendingRTPPacket_JZarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, bool, IntPtr, int>) n_OnSendingRTPPacket_JZarrayBI);
			return cb_onSendingRTPPacket_JZarrayBI;
		}

		/// <summary>
		/// Two-way array marshalling, so the handler can change the outgoing packet bytes.
		/// </summary>
		static void n_OnSendingRTPPacket_JZarrayBI (IntPtr jnienv, IntPtr native__this, long p0, bool p1, IntPtr native_p2, int p3)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed buffer handed to the handler is built from the Java array at this point.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnSendingRTPPacket (p0, p1, p2, p3);
			// Writes the handler's version of the bytes back into the Java array. This is skipped
			// when no array was passed.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback taking a long and one String, with the same shape as OnReceivedSignaling.
		/// </summary>
		static Delegate cb_onSendingSignaling_JLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSendingSignaling_JLjava_lang_String_Handler ()
		{
			if (cb_onSendingSignaling_JLjava_lang_String_ == null)
				cb_onSendingSignaling_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_OnSendingSignaling_JLjava_lang_String_);
			return cb_onSendingSignaling_JLjava_lang_String_;
		}

		static void n_OnSendingSignaling_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSendingSignaling (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Long-only callback for a ringing transfer.
		/// </summary>
		static Delegate cb_onTransferRinging_J;
#pragma warning disable 0169
		static Delegate GetOnTransferRinging_JHandler ()
		{
			if (cb_onTransferRinging_J == null)
				cb_onTransferRinging_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnTransferRinging_J);
			return cb_onTransferRinging_J;
		}

		static void n_OnTransferRinging_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTransferRinging (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Long-only callback for a transfer in progress.
		/// </summary>
		static Delegate cb_onTransferTrying_J;
#pragma warning disable 0169
		static Delegate GetOnTransferTrying_JHandler ()
		{
			if (cb_onTransferTrying_J == null)
				cb_onTransferTrying_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnTransferTrying_J);
			return cb_onTransferTrying_J;
		}

		static void n_OnTransferTrying_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTransferTrying (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Decoded-video callback: one long and four ints, per JIIII. No conversion is needed.
		/// </summary>
		static Delegate cb_onVideoDecodedInfoCallback_JIIII;
#pragma warning disable 0169
		static Delegate GetOnVideoDecodedInfoCallback_JIIIIHandler ()
		{
			if (cb_onVideoDecodedInfoCallback_JIIII == null)
				cb_onVideoDecodedInfoCallback_JIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int, int, int>) n_OnVideoDecodedInfoCallback_JIIII);
			return cb_onVideoDecodedInfoCallback_JIIII;
		}

		/// <summary>
		/// All five values are primitives and pass straight to the handler.
		/// </summary>
		static void n_OnVideoDecodedInfoCallback_JIIII (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, int p3, int p4)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoDecodedInfoCallback (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		static Delegate cb_onVideoRawCallback_JIIIarrayBI;
#pragma warning disable 0169
		static Delegate GetOnVideoRawCallback_JIIIarrayBIHandler ()
		{
			// The array reference sits in the seventh slot of the Action, between the three ints
			// and the final int.
			if (cb_onVideoRawCallback_JIIIarrayBI == null)
				cb_onVideoRawCallback_JIIIarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int, int, int, IntPtr, int>) n_OnVideoRawCallback_JIIIarrayBI);
			return cb_onVideoRawCallback_JIIIarrayBI;
		}

		/// <summary>
		/// The three ints p1 to p3 and the final int p5 pass through. Only p4 is marshalled.
		/// </summary>
		static void n_OnVideoRawCallback_JIIIarrayBI (IntPtr jnienv, IntPtr native__this, long p0, int p1, int p2, int p3, IntPtr native_p4, int p5)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the frame bytes into a managed array before the handler runs.
			byte[] p4 = (byte[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnVideoRawCallback (p0, p1, p2, p3, p4, p5);
			// Copies any changes the handler made to the frame back into the Java array. This is
			// skipped when no array was passed.
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Waiting-fax callback: one String followed by four ints, with no long.
		/// </summary>
		static Delegate cb_onWaitingFaxMessage_Ljava_lang_String_IIII;
#pragma warning disable 0169
		static Delegate GetOnWaitingFaxMessage_Ljava_lang_String_IIIIHandler ()
		{
			if (cb_onWaitingFaxMessage_Ljava_lang_String_IIII == null)
				cb_onWaitingFaxMessage_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_OnWaitingFaxMessage_Ljava_lang_String_IIII);
			return cb_onWaitingFaxMessage_Ljava_lang_String_IIII;
		}

		/// <summary>
		/// The string is p0 because there is no leading long. The four ints follow as p1 to p4.
		/// </summary>
		static void n_OnWaitingFaxMessage_Ljava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnWaitingFaxMessage (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Waiting-voice callback, with the same String plus four ints layout as the fax callback.
		/// </summary>
		static Delegate cb_onWaitingVoiceMessage_Ljava_lang_String_IIII;
#pragma warning disable 0169
		static Delegate GetOnWaitingVoiceMessage_Ljava_lang_String_IIIIHandler ()
		{
			if (cb_onWaitingVoiceMessage_Ljava_lang_String_IIII == null)
				cb_onWaitingVoiceMessage_Ljava_lang_String_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_OnWaitingVoiceMessage_Ljava_lang_String_IIII);
			return cb_onWaitingVoiceMessage_Ljava_lang_String_IIII;
		}

		/// <summary>
		/// Converts the one string and forwards the four ints unchanged.
		/// </summary>
		static void n_OnWaitingVoiceMessage_Ljava_lang_String_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4)
		{
			global::Com.Valterel.IOnValteRelEvent __this = global::Java.Lang.Object.GetObject<global::Com.Valterel.IOnValteRelEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnWaitingVoiceMessage (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169
	}
}

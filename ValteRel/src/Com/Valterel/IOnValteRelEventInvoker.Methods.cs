/*
 * Each method calls the same-named method on the wrapped Java listener through JNI. On first use
 * it looks up the JNI method ID by name and signature and caches it in a field of its own. String
 * and byte-array arguments become Java local references, and all arguments are packed in signature
 * order into a stack-allocated JValue buffer. The void method is then called on the wrapped
 * object's Handle and the local references are released. Byte arrays are also copied back after
 * the call, so a managed buffer reflects changes the Java side made to it.
 */
using System;
using Android.Runtime;

namespace Com.Valterel
{
	// The C# to Java direction of the invoker: each method calls the wrapped Java object's method.
	internal partial class IOnValteRelEventInvoker {
		/// <summary>
		/// Signature (JLjava/lang/String;I)V reads as long, String, int, returning void, matching
		/// p0, p1, p2. Only the string needs a Java object, so it is the one local reference
		/// created and released.
		/// </summary>
		public unsafe void OnACTVTransferFailure (long p0, string p1, int p2)
		{
			// The lookup runs only while the field is still IntPtr.Zero, so only the first call
			// pays for GetMethodID and later calls reuse the cached ID. A name or signature that
			// does not match the Java method makes this lookup fail.
			if (id_onACTVTransferFailure_JLjava_lang_String_I == IntPtr.Zero)
				id_onACTVTransferFailure_JLjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onACTVTransferFailure", "(JLjava/lang/String;I)V");
			// NewString creates a Java string for p1 as a JNI local reference, which must exist
			// before the buffer is filled because the buffer holds the reference, not the managed
			// string.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The buffer is sized to the three signature parameters. It lives only for this call,
			// which is enough because JNI reads the arguments during CallVoidMethod.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			// The cast to Java.Lang.Object exposes Handle, the JNI reference to the wrapped Java
			// listener, so the call dispatches to that object's onACTVTransferFailure.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onACTVTransferFailure_JLjava_lang_String_I, __args);
			// Releasing the string after the call keeps local references from piling up when many
			// events are forwarded before control returns to Java, since the local reference table
			// is finite.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Signature (J)V, a single long. With no object arguments nothing is allocated or
		/// released, and the method is only lookup, pack and call.
		/// </summary>
		public unsafe void OnACTVTransferSuccess (long p0)
		{
			if (id_onACTVTransferSuccess_J == IntPtr.Zero)
				id_onACTVTransferSuccess_J = JNIEnv.GetMethodID (class_ref, "onACTVTransferSuccess", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onACTVTransferSuccess_J, __args);
		}

		/// <summary>
		/// Signature (JI[BII)V: long, int, byte array, int, int. The managed bytes are copied into
		/// a new Java byte[], whose local reference goes in slot 2.
		/// </summary>
		public unsafe void OnAudioRawCallback (long p0, int p1, byte[] p2, int p3, int p4)
		{
			if (id_onAudioRawCallback_JIarrayBII == IntPtr.Zero)
				id_onAudioRawCallback_JIarrayBII = JNIEnv.GetMethodID (class_ref, "onAudioRawCallback", "(JI[BII)V");
			// NewArray copies p2 into a fresh Java array, so the Java method works on a copy
			// rather than on the managed buffer itself.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAudioRawCallback_JIarrayBII, __args);
			// After the call the Java array's contents are copied back into p2, so writes the Java
			// listener made reach the caller. The copy and the release run only when a managed
			// array was supplied.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Six strings sit between a leading long and two trailing booleans, and the signature
		/// lists them in that order. Each string gets its own local reference, and all six are
		/// released after the call in the order they were created.
		/// </summary>
		public unsafe void OnInviteAnswered (long p0, string p1, string p2, string p3, string p4, string p5, string p6, bool p7, bool p8)
		{
			if (id_onInviteAnswered_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ == IntPtr.Zero)
				id_onInviteAnswered_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ = JNIEnv.GetMethodID (class_ref, "onInviteAnswered", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZ)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			// Nine slots: index 0 holds the long, 1 to 6 the strings, 7 and 8 the booleans.
			// Shifting any index would hand the Java method a value of the wrong JNI type.
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (native_p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInviteAnswered_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ, __args);
			// The booleans and the long need no release; only the six string references created
			// above are deleted.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
			JNIEnv.DeleteLocalRef (native_p5);
			JNIEnv.DeleteLocalRef (native_p6);
		}

		/// <summary>
		/// Signature (Ljava/lang/String;)V has no leading long, so the single string sits in slot 0
		/// rather than slot 1 as in most methods here.
		/// </summary>
		public unsafe void OnInviteBeginingForward (string p0)
		{
			if (id_onInviteBeginingForward_Ljava_lang_String_ == IntPtr.Zero)
				id_onInviteBeginingForward_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onInviteBeginingForward", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInviteBeginingForward_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Signature (J)V again. Each method has its own cached ID field, so every name and
		/// signature pair is looked up once, independently of the others.
		/// </summary>
		public unsafe void OnInviteClosed (long p0)
		{
			if (id_onInviteClosed_J == IntPtr.Zero)
				id_onInviteClosed_J = JNIEnv.GetMethodID (class_ref, "onInviteClosed", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInviteClosed_J, __args);
		}

		/// <summary>
		/// Same one-long shape as OnInviteClosed but aimed at onInviteConnected; the field name
		/// carries the parameter letters of the signature, here J.
		/// </summary>
		public unsafe void OnInviteConnected (long p0)
		{
			if (id_onInviteConnected_J == IntPtr.Zero)
				id_onInviteConnected_J = JNIEnv.GetMethodID (class_ref, "onInviteConnected", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInviteConnected_J, __args);
		}

		/// <summary>
		/// Same long, String, int shape as OnACTVTransferFailure. The example program calls this
		/// method on a listener built in Java, and the call reaches that listener's registered
		/// onInviteFailure.
		/// </summary>
		public unsafe void OnInviteFailure (long p0, string p1, int p2)
		{
			if (id_onInviteFailure_JLjava_lang_String_I == IntPtr.Zero)
				id_onInviteFailure_JLjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onInviteFailure", "(JLjava/lang/String;I)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInviteFailure_JLjava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Same nine-parameter shape and signature as OnInviteAnswered, but looked up against
		/// onInviteIncoming with a separate ID field, so neither lookup depends on the other.
		/// </summary>
		public unsafe void OnInviteIncoming (long p0, string p1, string p2, string p3, string p4, string p5, string p6, bool p7, bool p8)
		{
			if (id_onInviteIncoming_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ == IntPtr.Zero)
				id_onInviteIncoming_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ = JNIEnv.GetMethodID (class_ref, "onInviteIncoming", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZ)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (native_p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInviteIncoming_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
			JNIEnv.DeleteLocalRef (native_p5);
			JNIEnv.DeleteLocalRef (native_p6);
		}

		/// <summary>
		/// Signature (JLjava/lang/String;I)V; p2 goes through unchanged as a JNI int, and only the
		/// string in slot 1 needs creating and releasing.
		/// </summary>
		public unsafe void OnInviteRinging (long p0, string p1, int p2)
		{
			if (id_onInviteRinging_JLjava_lang_String_I == IntPtr.Zero)
				id_onInviteRinging_JLjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onInviteRinging", "(JLjava/lang/String;I)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInviteRinging_JLjava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Signature (JLjava/lang/String;Ljava/lang/String;ZZZ)V: a long, two strings, three
		/// booleans in six slots. The two string references are released after the call; the
		/// booleans need nothing.
		/// </summary>
		public unsafe void OnInviteSessionProgress (long p0, string p1, string p2, bool p3, bool p4, bool p5)
		{
			if (id_onInviteSessionProgress_JLjava_lang_String_Ljava_lang_String_ZZZ == IntPtr.Zero)
				id_onInviteSessionProgress_JLjava_lang_String_Ljava_lang_String_ZZZ = JNIEnv.GetMethodID (class_ref, "onInviteSessionProgress", "(JLjava/lang/String;Ljava/lang/String;ZZZ)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInviteSessionProgress_JLjava_lang_String_Ljava_lang_String_ZZZ, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Signature (J)V, one long and no allocation.
		/// </summary>
		public unsafe void OnInviteTrying (long p0)
		{
			if (id_onInviteTrying_J == IntPtr.Zero)
				id_onInviteTrying_J = JNIEnv.GetMethodID (class_ref, "onInviteTrying", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInviteTrying_J, __args);
		}

		/// <summary>
		/// Like OnInviteSessionProgress minus the last boolean:
		/// (JLjava/lang/String;Ljava/lang/String;ZZ)V with five slots, two of them string
		/// references released afterwards.
		/// </summary>
		public unsafe void OnInviteUpdated (long p0, string p1, string p2, bool p3, bool p4)
		{
			if (id_onInviteUpdated_JLjava_lang_String_Ljava_lang_String_ZZ == IntPtr.Zero)
				id_onInviteUpdated_JLjava_lang_String_Ljava_lang_String_ZZ = JNIEnv.GetMethodID (class_ref, "onInviteUpdated", "(JLjava/lang/String;Ljava/lang/String;ZZ)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInviteUpdated_JLjava_lang_String_Ljava_lang_String_ZZ, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Signature (JLjava/lang/String;)V: a long in slot 0 and one string in slot 1, released
		/// after the call.
		/// </summary>
		public unsafe void OnPlayAudioFileFinished (long p0, string p1)
		{
			if (id_onPlayAudioFileFinished_JLjava_lang_String_ == IntPtr.Zero)
				id_onPlayAudioFileFinished_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPlayAudioFileFinished", "(JLjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPlayAudioFileFinished_JLjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Signature (J)V, one long and no allocation.
		/// </summary>
		public unsafe void OnPlayVideoFileFinished (long p0)
		{
			if (id_onPlayVideoFileFinished_J == IntPtr.Zero)
				id_onPlayVideoFileFinished_J = JNIEnv.GetMethodID (class_ref, "onPlayVideoFileFinished", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPlayVideoFileFinished_J, __args);
		}

		/// <summary>
		/// Signature (Ljava/lang/String;Ljava/lang/String;)V, two strings and no long. Both are
		/// converted before the buffer is built, and both are released after the call.
		/// </summary>
		public unsafe void OnPresenceOffline (string p0, string p1)
		{
			if (id_onPresenceOffline_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onPresenceOffline_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPresenceOffline", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPresenceOffline_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Signature with three strings and no long; three local references fill slots 0 to 2 and
		/// are released in creation order.
		/// </summary>
		public unsafe void OnPresenceOnline (string p0, string p1, string p2)
		{
			if (id_onPresenceOnline_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onPresenceOnline_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPresenceOnline", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPresenceOnline_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Signature (JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V: the long in slot
		/// 0, then slots 1 to 3 hold the string references.
		/// </summary>
		public unsafe void OnPresenceRecvSubscribe (long p0, string p1, string p2, string p3)
		{
			if (id_onPresenceRecvSubscribe_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onPresenceRecvSubscribe_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPresenceRecvSubscribe", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPresenceRecvSubscribe_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}

		/// <summary>
		/// Signature (JZ[BI)V: long, boolean, byte array, int. As in OnAudioRawCallback, the bytes
		/// are copied to Java before the call and back afterwards, so p2 is both input and output.
		/// </summary>
		public unsafe void OnReceivedRTPPacket (long p0, bool p1, byte[] p2, int p3)
		{
			if (id_onReceivedRTPPacket_JZarrayBI == IntPtr.Zero)
				id_onReceivedRTPPacket_JZarrayBI = JNIEnv.GetMethodID (class_ref, "onReceivedRTPPacket", "(JZ[BI)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceivedRTPPacket_JZarrayBI, __args);
			// CopyArray writes the Java array's current bytes over p2. For example, if the
			// listener changed the first byte of a four-byte packet, p2[0] holds the new value on
			// return.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Signature (JJ + three strings)V: two leading longs, then strings from slot 2. The
		/// references are named native_p2 to native_p4 after the parameter each carries.
		/// </summary>
		public unsafe void OnReceivedRefer (long p0, long p1, string p2, string p3, string p4)
		{
			if (id_onReceivedRefer_JJLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onReceivedRefer_JJLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceivedRefer", "(JJLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceivedRefer_JJLjava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
		}

		/// <summary>
		/// Signature (JLjava/lang/String;)V, a long and one string released after the call.
		/// </summary>
		public unsafe void OnReceivedSignaling (long p0, string p1)
		{
			if (id_onReceivedSignaling_JLjava_lang_String_ == IntPtr.Zero)
				id_onReceivedSignaling_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onReceivedSignaling", "(JLjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceivedSignaling_JLjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Signature (JI)V, a long and an int. Both are primitives, so there are no local
		/// references to release.
		/// </summary>
		public unsafe void OnRecvDtmfTone (long p0, int p1)
		{
			if (id_onRecvDtmfTone_JI == IntPtr.Zero)
				id_onRecvDtmfTone_JI = JNIEnv.GetMethodID (class_ref, "onRecvDtmfTone", "(JI)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRecvDtmfTone_JI, __args);
		}

		/// <summary>
		/// Signature (Ljava/lang/String;)V, a single string in slot 0.
		/// </summary>
		public unsafe void OnRecvInfo (string p0)
		{
			if (id_onRecvInfo_Ljava_lang_String_ == IntPtr.Zero)
				id_onRecvInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRecvInfo", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRecvInfo_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Signature (JLjava/lang/String;Ljava/lang/String;[BI)V: long, two strings, a byte array
		/// and an int. The strings are released unconditionally; the array is copied back and
		/// released only inside the null check.
		/// </summary>
		public unsafe void OnRecvMessage (long p0, string p1, string p2, byte[] p3, int p4)
		{
			if (id_onRecvMessage_JLjava_lang_String_Ljava_lang_String_arrayBI == IntPtr.Zero)
				id_onRecvMessage_JLjava_lang_String_Ljava_lang_String_arrayBI = JNIEnv.GetMethodID (class_ref, "onRecvMessage", "(JLjava/lang/String;Ljava/lang/String;[BI)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRecvMessage_JLjava_lang_String_Ljava_lang_String_arrayBI, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Same single-string shape as OnRecvInfo, looked up against onRecvOptions.
		/// </summary>
		public unsafe void OnRecvOptions (string p0)
		{
			if (id_onRecvOptions_Ljava_lang_String_ == IntPtr.Zero)
				id_onRecvOptions_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRecvOptions", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRecvOptions_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Eight parameters: six strings, a byte array and an int, with no long. The six string
		/// references are released after the call, and p6 gets the copy-back so it reflects changes
		/// made on the Java side.
		/// </summary>
		public unsafe void OnRecvOutOfDialogMessage (string p0, string p1, string p2, string p3, string p4, string p5, byte[] p6, int p7)
		{
			if (id_onRecvOutOfDialogMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI == IntPtr.Zero)
				id_onRecvOutOfDialogMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI = JNIEnv.GetMethodID (class_ref, "onRecvOutOfDialogMessage", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[BI)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			IntPtr native_p6 = JNIEnv.NewArray (p6);
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (native_p6);
			__args [7] = new JValue (p7);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRecvOutOfDialogMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayBI, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
			JNIEnv.DeleteLocalRef (native_p5);
			if (p6 != null) {
				JNIEnv.CopyArray (native_p6, p6);
				JNIEnv.DeleteLocalRef (native_p6);
			}
		}

		/// <summary>
		/// Signature (J)V, one long and no allocation.
		/// </summary>
		public unsafe void OnReferAccepted (long p0)
		{
			if (id_onReferAccepted_J == IntPtr.Zero)
				id_onReferAccepted_J = JNIEnv.GetMethodID (class_ref, "onReferAccepted", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReferAccepted_J, __args);
		}

		/// <summary>
		/// Same long, String, int shape as OnInviteFailure, aimed at onReferRejected.
		/// </summary>
		public unsafe void OnReferRejected (long p0, string p1, int p2)
		{
			if (id_onReferRejected_JLjava_lang_String_I == IntPtr.Zero)
				id_onReferRejected_JLjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onReferRejected", "(JLjava/lang/String;I)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReferRejected_JLjava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Signature (Ljava/lang/String;I)V: the string comes first in slot 0 and the int in slot
		/// 1, the reverse of the long-first layout of the invite methods.
		/// </summary>
		public unsafe void OnRegisterFailure (string p0, int p1)
		{
			if (id_onRegisterFailure_Ljava_lang_String_I == IntPtr.Zero)
				id_onRegisterFailure_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onRegisterFailure", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRegisterFailure_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Same string-then-int shape as OnRegisterFailure, looked up against onRegisterSuccess
		/// with its own cached ID.
		/// </summary>
		public unsafe void OnRegisterSuccess (string p0, int p1)
		{
			if (id_onRegisterSuccess_Ljava_lang_String_I == IntPtr.Zero)
				id_onRegisterSuccess_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onRegisterSuccess", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRegisterSuccess_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Signature (J)V, one long and no allocation.
		/// </summary>
		public unsafe void OnRemoteHold (long p0)
		{
			if (id_onRemoteHold_J == IntPtr.Zero)
				id_onRemoteHold_J = JNIEnv.GetMethodID (class_ref, "onRemoteHold", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRemoteHold_J, __args);
		}

		/// <summary>
		/// Same shape as OnInviteUpdated, (JLjava/lang/String;Ljava/lang/String;ZZ)V, aimed at
		/// onRemoteUnHold.
		/// </summary>
		public unsafe void OnRemoteUnHold (long p0, string p1, string p2, bool p3, bool p4)
		{
			if (id_onRemoteUnHold_JLjava_lang_String_Ljava_lang_String_ZZ == IntPtr.Zero)
				id_onRemoteUnHold_JLjava_lang_String_Ljava_lang_String_ZZ = JNIEnv.GetMethodID (class_ref, "onRemoteUnHold", "(JLjava/lang/String;Ljava/lang/String;ZZ)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRemoteUnHold_JLjava_lang_String_Ljava_lang_String_ZZ, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Signature (JJLjava/lang/String;I)V: two longs in slots 0 and 1, the string in slot 2,
		/// the int in slot 3.
		/// </summary>
		public unsafe void OnSendMessageFailure (long p0, long p1, string p2, int p3)
		{
			if (id_onSendMessageFailure_JJLjava_lang_String_I == IntPtr.Zero)
				id_onSendMessageFailure_JJLjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onSendMessageFailure", "(JJLjava/lang/String;I)V");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSendMessageFailure_JJLjava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Signature (JJ)V, two longs and no references to manage.
		/// </summary>
		public unsafe void OnSendMessageSuccess (long p0, long p1)
		{
			if (id_onSendMessageSuccess_JJ == IntPtr.Zero)
				id_onSendMessageSuccess_JJ = JNIEnv.GetMethodID (class_ref, "onSendMessageSuccess", "(JJ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSendMessageSuccess_JJ, __args);
		}

		/// <summary>
		/// A long, five strings and an int give seven slots; the five string references are
		/// released after the call.
		/// </summary>
		public unsafe void OnSendOutOfDialogMessageFailure (long p0, string p1, string p2, string p3, string p4, string p5, int p6)
		{
			if (id_onSendOutOfDialogMessageFailure_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_onSendOutOfDialogMessageFailure_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onSendOutOfDialogMessageFailure", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (p6);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSendOutOfDialogMessageFailure_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
			JNIEnv.DeleteLocalRef (native_p5);
		}

		/// <summary>
		/// A long and four strings give five slots; the four string references are released in
		/// creation order.
		/// </summary>
		public unsafe void OnSendOutOfDialogMessageSuccess (long p0, string p1, string p2, string p3, string p4)
		{
			if (id_onSendOutOfDialogMessageSuccess_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onSendOutOfDialogMessageSuccess_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSendOutOfDialogMessageSuccess", "(JLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSendOutOfDialogMessageSuccess_JLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
		}

		/// <summary>
		/// Same shape and copy-back as OnReceivedRTPPacket, aimed at onSendingRTPPacket; p2 may
		/// come back changed.
		/// </summary>
		public unsafe void OnSendingRTPPacket (long p0, bool p1, byte[] p2, int p3)
		{
			if (id_onSendingRTPPacket_JZarrayBI == IntPtr.Zero)
				id_onSendingRTPPacket_JZarrayBI = JNIEnv.GetMethodID (class_ref, "onSendingRTPPacket", "(JZ[BI)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSendingRTPPacket_JZarrayBI, __args);
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Signature (JLjava/lang/String;)V, a long and one string.
		/// </summary>
		public unsafe void OnSendingSignaling (long p0, string p1)
		{
			if (id_onSendingSignaling_JLjava_lang_String_ == IntPtr.Zero)
				id_onSendingSignaling_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSendingSignaling", "(JLjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSendingSignaling_JLjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Signature (J)V, one long and no allocation.
		/// </summary>
		public unsafe void OnTransferRinging (long p0)
		{
			if (id_onTransferRinging_J == IntPtr.Zero)
				id_onTransferRinging_J = JNIEnv.GetMethodID (class_ref, "onTransferRinging", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTransferRinging_J, __args);
		}

		/// <summary>
		/// Signature (J)V, one long and no allocation.
		/// </summary>
		public unsafe void OnTransferTrying (long p0)
		{
			if (id_onTransferTrying_J == IntPtr.Zero)
				id_onTransferTrying_J = JNIEnv.GetMethodID (class_ref, "onTransferTrying", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTransferTrying_J, __args);
		}

		/// <summary>
		/// Signature (JIIII)V, a long and four ints. All are primitives, so nothing is created or
		/// released.
		/// </summary>
		public unsafe void OnVideoDecodedInfoCallback (long p0, int p1, int p2, int p3, int p4)
		{
			if (id_onVideoDecodedInfoCallback_JIIII == IntPtr.Zero)
				id_onVideoDecodedInfoCallback_JIIII = JNIEnv.GetMethodID (class_ref, "onVideoDecodedInfoCallback", "(JIIII)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onVideoDecodedInfoCallback_JIIII, __args);
		}

		/// <summary>
		/// Signature (JIII[BI)V: long, three ints, the byte array in slot 4, then an int. The copy
		/// back into p4 and the release are guarded by the null check.
		/// </summary>
		public unsafe void OnVideoRawCallback (long p0, int p1, int p2, int p3, byte[] p4, int p5)
		{
			if (id_onVideoRawCallback_JIIIarrayBI == IntPtr.Zero)
				id_onVideoRawCallback_JIIIarrayBI = JNIEnv.GetMethodID (class_ref, "onVideoRawCallback", "(JIII[BI)V");
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (p5);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onVideoRawCallback_JIIIarrayBI, __args);
			if (p4 != null) {
				JNIEnv.CopyArray (native_p4, p4);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Signature (Ljava/lang/String;IIII)V: the string in slot 0, then four ints.
		/// </summary>
		public unsafe void OnWaitingFaxMessage (string p0, int p1, int p2, int p3, int p4)
		{
			if (id_onWaitingFaxMessage_Ljava_lang_String_IIII == IntPtr.Zero)
				id_onWaitingFaxMessage_Ljava_lang_String_IIII = JNIEnv.GetMethodID (class_ref, "onWaitingFaxMessage", "(Ljava/lang/String;IIII)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onWaitingFaxMessage_Ljava_lang_String_IIII, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Same string-and-four-ints shape as OnWaitingFaxMessage, looked up against
		/// onWaitingVoiceMessage.
		/// </summary>
		public unsafe void OnWaitingVoiceMessage (string p0, int p1, int p2, int p3, int p4)
		{
			if (id_onWaitingVoiceMessage_Ljava_lang_String_IIII == IntPtr.Zero)
				id_onWaitingVoiceMessage_Ljava_lang_String_IIII = JNIEnv.GetMethodID (class_ref, "onWaitingVoiceMessage", "(Ljava/lang/String;IIII)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onWaitingVoiceMessage_Ljava_lang_String_IIII, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}

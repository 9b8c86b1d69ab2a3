// Stand-in for Xamarin.Android's Android.Runtime types (not the real thing): the attribute, handle and
// argument types that generated bindings use; JNIEnv.cs holds the small in-process model of Java.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Property)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		// For a method: its Get…Handler ("Name" or "Name:Type, Assembly"); for an interface: its invoker type.
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	// One JNI argument (jvalue): fields as in C's jvalue union.
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] public bool z;
		[FieldOffset (0)] public int i;
		[FieldOffset (0)] public long j;
		[FieldOffset (0)] public IntPtr l;

		public JValue (bool value) { this = default; z = value; }
		public JValue (int value) { this = default; i = value; }
		public JValue (long value) { this = default; j = value; }
		public JValue (IntPtr value) { this = default; l = value; }
		public JValue (IJavaObject value) { this = default; l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	// A Java array read as a list (a copy here).
	public static class JavaArray<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return (T[]) JNIEnv.GetArray (handle, transfer, typeof (T));
		}
	}
}

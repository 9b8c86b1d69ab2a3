// Stand-in API (not in Android): how other stand-ins define Java-side classes in the model kept by JNIEnv.
//   JavaClass.Register ("com/x/Impl", "java/lang/Object", "com/x/Listener")   // name, superclass, interfaces
//       .Method ("<init>", "()V", (self, args) => IntPtr.Zero)                  // constructor
//       .Method ("onEvent", "(JLjava/lang/String;)V", (self, args) => {          // instance method
//           long id = args [0].j; string s = JNIEnv.GetString (args [1].l, JniHandleOwnership.DoNotTransfer);
//           return IntPtr.Zero; })                                              // void: IntPtr.Zero; else a new local ref
//       .StaticMethod ("values", "()[Lcom/x/Impl;", (cls, args) => JNIEnv.NewObjectArray (...))
//       .StaticField ("NAME", "Lcom/x/Impl;", (cls, args) => JNIEnv.NewLocalRef (h));
//   IntPtr obj = JNIEnv.NewObject ("com/x/Impl");  // local ref; wrap: Java.Lang.Object.GetObject<T> (obj, JniHandleOwnership.TransferLocalRef)
// Bodies run outside the model's lock and may be called from any thread.
using System;
using System.Collections.Generic;

namespace Android.Runtime {

	public delegate IntPtr JavaMethod (IntPtr self, JValue[] args);

	public sealed class JavaClass {

		internal readonly Dictionary<string, JavaMethod> methods = new Dictionary<string, JavaMethod> ();
		internal readonly Dictionary<string, JavaMethod> statics = new Dictionary<string, JavaMethod> ();
		internal readonly Dictionary<string, JavaMethod> fields = new Dictionary<string, JavaMethod> ();
		internal string[] interfaces = new string [0];
		internal string superName;
		internal Type managedType;
		internal Dictionary<string, System.Reflection.MethodInfo> managedHandlers;
		internal IntPtr handle;

		internal JavaClass (string name)
		{
			Name = name;
			superName = name == "java/lang/Object" ? null : "java/lang/Object";
		}

		public string Name { get; }

		public static JavaClass Register (string name, string superName = "java/lang/Object", params string[] interfaces)
		{
			lock (JNIEnv.gate) {
				JavaClass c = JNIEnv.ClassFor (name);
				c.superName = superName;
				c.interfaces = interfaces;
				return c;
			}
		}

		public JavaClass Method (string name, string signature, JavaMethod body)
		{
			lock (JNIEnv.gate)
				methods [name + signature] = body;
			return this;
		}

		public JavaClass StaticMethod (string name, string signature, JavaMethod body)
		{
			lock (JNIEnv.gate)
				statics [name + signature] = body;
			return this;
		}

		// get returns a new local ref to the field's value on each read.
		public JavaClass StaticField (string name, string signature, JavaMethod get)
		{
			lock (JNIEnv.gate)
				fields [name + signature] = get;
			return this;
		}
	}
}

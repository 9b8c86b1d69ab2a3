// Stand-in for Xamarin.Android's JNIEnv and the Java VM behind it (not the real thing): a small in-process
// model of Java. Every object, class, string, array and member id is a handle (0 is null); Java-side classes
// are C# stand-ins registered through JavaClass; managed subclasses get Java peers whose [Register]ed
// overrides are reached through their connectors, as on Android.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Android.Runtime {

	/// <summary>
	/// Each handle maps in refs to its target: an Instance, string, array, JavaClass or MemberId. A
	/// call turns its method id into name plus signature and walks up the object's class chain. A
	/// peer class of a managed type dispatches to the Get…Handler that ManagedHandlers found for
	/// that key, and any other class runs the JavaMethod body registered for it. GetObject maps a
	/// handle back to its tied peer, or else wraps it in the nearest matching managed or bound
	/// type.
	/// </summary>
	public static class JNIEnv {

		internal sealed class Instance {
			public JavaClass Class;
			public Java.Lang.Object Peer;
		}

		sealed class MemberId {
			public string Name, Signature;
		}

		internal static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<string, IntPtr> ids = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<string, List<Type>> bound = new Dictionary<string, List<Type>> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static long next;
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		static JNIEnv ()
		{
			JavaClass.Register ("android/app/Application", "android/content/Context");
		}

		static IntPtr Add (object target)
		{
			// Handles only grow and are never reused. There are no native frames here, so a local
			// ref stays until it is deleted, unlike JNI, which frees local refs when the native
			// method returns.
			IntPtr h = new IntPtr (++next);
			refs [h] = target;
			return h;
		}

		static object Resolve (IntPtr handle)
		{
			lock (gate) {
				if (handle == IntPtr.Zero)
					throw new NullReferenceException ("java.lang.NullPointerException");
				if (!refs.TryGetValue (handle, out object target))
					throw new ArgumentException ("JNI ERROR: use of deleted or invalid reference 0x" + handle.ToString ("x"));
				return target;
			}
		}

		static Instance ResolveInstance (IntPtr handle)
		{
			return Resolve (handle) as Instance ?? throw new ArgumentException ("not a Java object: 0x" + handle.ToString ("x"));
		}

		internal static JavaClass ClassFor (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out JavaClass c)) {
					c = classes [name] = new JavaClass (name);
					c.handle = Add (c);
				}
				return c;
			}
		}

		static JavaClass ClassOf (object target)
		{
			if (target is Instance o)
				return o.Class;
			if (target is string)
				return ClassFor ("java/lang/String");
			if (target is JavaClass)
				return ClassFor ("java/lang/Class");
			// Every array that is not a byte array gets the class [Ljava/lang/Object; whatever it
			// holds, unlike Java, where an array such as the one from values() has its own element
			// class.
			return ClassFor ("[" + (target is byte[] ? "B" : "Ljava/lang/Object;"));
		}

		static JavaClass Super (JavaClass c)
		{
			lock (gate)
				return c.superName == null ? null : ClassFor (c.superName);
		}

		static bool Implements (JavaClass c, string name)
		{
			for (; c != null; c = Super (c)) {
				if (c.Name == name || c.interfaces.Any (i => Implements (ClassFor (i), name)))
					return true;
			}
			return false;
		}

		public static IntPtr FindClass (string classname)
		{
			// Unlike JNI, where each FindClass gives a new local ref, this gives the class's one
			// fixed handle, and Delete ignores a delete of that handle.
			return ClassFor (classname).handle;
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			lock (gate)
				return Add (ClassOf (Resolve (jobject)));
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			// A null object gives false here, unlike JNI, where IsInstanceOf is true for null.
			return obj != IntPtr.Zero && Implements (ClassOf (Resolve (obj)), ((JavaClass) Resolve (clazz)).Name);
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return ClassOf (Resolve (jobject)).Name.Replace ('/', '.');
		}

		// Stand-in API: a new local ref to the same object.
		public static IntPtr NewLocalRef (IntPtr jobject)
		{
			return NewGlobalRef (jobject);
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return IntPtr.Zero;
			lock (gate)
				return Add (Resolve (jobject));
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			Delete (jobject);
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			Delete (jobject);
		}

		static void Delete (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate) {
				object target = Resolve (handle);
				// Member ids and a class's fixed handle are kept on delete; in JNI, member ids are
				// not references at all.
				if (!(target is MemberId) && !(target is JavaClass c && c.handle == handle))
					refs.Remove (handle);
			}
		}

		static IntPtr Id (IntPtr jclass, string name, string sig, string kind)
		{
			string key = ((JavaClass) Resolve (jclass)).Name + " " + kind + name + sig;
			lock (gate) {
				if (!ids.TryGetValue (key, out IntPtr id))
					id = ids [key] = Add (new MemberId { Name = name, Signature = sig });
				return id;
			}
		}

		/// <summary>
		/// Unlike JNI, which throws NoSuchMethodError here for an unknown member, any name and
		/// signature get an id, and a missing member fails only when it is called.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return Id (kls, name, signature, "");
		}

		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig)
		{
			return Id (jclass, name, sig, "static ");
		}

		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig)
		{
			return Id (jclass, name, sig, "field ");
		}

		// Stand-in API: creates an object of a Java-side class and runs its constructor; returns a local ref.
		public static IntPtr NewObject (string className, string signature = "()V", params JValue[] args)
		{
			IntPtr cls = FindClass (className);
			IntPtr ctor = GetMethodID (cls, "<init>", signature);
			IntPtr obj = StartCreateInstance (cls, ctor, args);
			FinishCreateInstance (obj, cls, ctor, args);
			return obj;
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			JavaClass c = (JavaClass) Resolve (jclass);
			lock (gate)
				return Add (new Instance { Class = c });
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			MemberId id = (MemberId) Resolve (constructorId);
			Construct (instance, (JavaClass) Resolve (jclass), id.Signature, constructorParameters);
		}

		// A Java peer for a managed object: its class stands for the managed type, its superclass is the
		// nearest base type with a [Register] name.
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			lock (gate)
				return Add (new Instance { Class = PeerClass (type) });
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			Construct (instance, ResolveInstance (instance).Class, jniCtorSignature, constructorParameters);
		}

		static void Construct (IntPtr instance, JavaClass c, string sig, JValue[] args)
		{
			JavaMethod body = JavaSide (c, "<init>" + sig);
			if (body != null)
				body (instance, args);
			else if (sig != "()V")
				throw new MissingMethodException ("java.lang.NoSuchMethodError: " + c.Name + ".<init>" + sig);
		}

		static JavaClass PeerClass (Type type)
		{
			RegisterAttribute own = type.GetCustomAttribute<RegisterAttribute> (false);
			string ns = type.Namespace == null ? "" : type.Namespace.ToLowerInvariant ().Replace ('.', '/') + "/";
			string name = own?.Name ?? ns + type.FullName.Substring (type.Namespace == null ? 0 : type.Namespace.Length + 1).Replace ('+', '_');
			JavaClass c = ClassFor (name);
			if (c.managedType == null) {
				Type b = type.BaseType;
				while (b.GetCustomAttribute<RegisterAttribute> (false) == null)
					b = b.BaseType;
				c.superName = b.GetCustomAttribute<RegisterAttribute> (false).Name;
				c.interfaces = type.GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name).Where (n => n != null).ToArray ();
				c.managedHandlers = ManagedHandlers (type);
				c.managedType = type;
			}
			return c;
		}

		static bool IsBinding (Type t)
		{
			return t.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;
		}

		// name+signature -> the Get…Handler of every [Register]ed method that the managed type overrides or implements.
		static Dictionary<string, MethodInfo> ManagedHandlers (Type type)
		{
			var map = new Dictionary<string, MethodInfo> ();
			for (Type k = type; k != null && !IsBinding (k); k = k.BaseType) {
				foreach (MethodInfo m in k.GetMethods (All | BindingFlags.DeclaredOnly)) {
					if (!m.IsVirtual || m.GetBaseDefinition () == m)
						continue;
					Type[] ps = m.GetParameters ().Select (p => p.ParameterType).ToArray ();
					for (Type b = k.BaseType; b != null; b = b.BaseType) {
						RegisterAttribute r = b.GetMethod (m.Name, All | BindingFlags.DeclaredOnly, null, ps, null)?.GetCustomAttribute<RegisterAttribute> (false);
						if (r != null) {
							AddHandler (map, r, b);
							break;
						}
					}
				}
			}
			foreach (Type i in type.GetInterfaces ()) {
				if (i.GetCustomAttribute<RegisterAttribute> (false) == null)
					continue;
				InterfaceMapping im = type.GetInterfaceMap (i);
				for (int n = 0; n < im.InterfaceMethods.Length; n++) {
					RegisterAttribute r = im.InterfaceMethods [n].GetCustomAttribute<RegisterAttribute> (false);
					if (r != null && !IsBinding (im.TargetMethods [n].DeclaringType))
						AddHandler (map, r, i);
				}
			}
			return map;
		}

		static void AddHandler (Dictionary<string, MethodInfo> map, RegisterAttribute r, Type declaring)
		{
			string key = r.Name + r.Signature;
			if (map.ContainsKey (key))
				return;
			string[] parts = r.Connector.Split (new [] { ':' }, 2);
			Type owner = parts.Length == 2 ? Type.GetType (parts [1], true) : declaring;
			map [key] = owner.GetMethod (parts [0], All) ?? throw new MissingMethodException (owner.FullName, parts [0]);
		}

		// The Java-side method for name+signature from c upward; managed peer classes have none.
		static JavaMethod JavaSide (JavaClass c, string key, bool onlyThisClass = false)
		{
			for (; c != null; c = onlyThisClass ? null : Super (c)) {
				lock (gate) {
					if (c.methods.TryGetValue (key, out JavaMethod body))
						return body;
				}
			}
			return null;
		}

		static IntPtr Call (IntPtr obj, IntPtr methodId, JValue[] args, IntPtr nonvirtualClass)
		{
			MemberId id = (MemberId) Resolve (methodId);
			string key = id.Name + id.Signature;
			JavaClass c = nonvirtualClass != IntPtr.Zero ? (JavaClass) Resolve (nonvirtualClass) : ResolveInstance (obj).Class;
			for (; c != null; c = Super (c)) {
				if (c.managedType != null) {
					if (nonvirtualClass == IntPtr.Zero && c.managedHandlers.TryGetValue (key, out MethodInfo getter)) {
						CallManaged ((Delegate) getter.Invoke (null, null), obj, args);
						return IntPtr.Zero;
					}
					continue;
				}
				JavaMethod body = JavaSide (c, key, true);
				if (body != null)
					return body (obj, args);
			}
			throw new MissingMethodException ("java.lang.AbstractMethodError: " + GetClassNameFromInstance (obj) + "." + key);
		}

		static void CallManaged (Delegate d, IntPtr obj, JValue[] args)
		{
			ParameterInfo[] ps = d.Method.GetParameters ();
			var values = new object [ps.Length];
			// The handler's JNIEnv pointer is always zero here, unlike Android, which passes the
			// thread's JNIEnv*.
			values [0] = IntPtr.Zero;
			values [1] = obj;
			for (int n = 2; n < ps.Length; n++) {
				JValue v = args [n - 2];
				Type t = ps [n].ParameterType;
				values [n] = t == typeof (bool) ? v.z : t == typeof (int) ? v.i : t == typeof (long) ? v.j : (object) v.l;
			}
			try {
				d.DynamicInvoke (values);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			}
		}

		static unsafe JValue[] Args (IntPtr methodId, JValue* args)
		{
			string sig = ((MemberId) Resolve (methodId)).Signature;
			int count = 0;
			for (int n = 1; sig [n] != ')'; n++, count++) {
				while (sig [n] == '[')
					n++;
				if (sig [n] == 'L')
					n = sig.IndexOf (';', n);
			}
			var a = new JValue [count];
			for (int n = 0; n < count; n++)
				a [n] = args [n];
			return a;
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod)
		{
			Call (jobject, jmethod, new JValue [0], IntPtr.Zero);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			Call (jobject, jmethod, Args (jmethod, parms), IntPtr.Zero);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			Call (jobject, jmethod, parms, IntPtr.Zero);
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
		{
			Call (jobject, jmethod, new JValue [0], jclass);
		}

		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			Call (jobject, jmethod, Args (jmethod, parms), jclass);
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			return Static (jclass, jmethod, parms, c => c.statics);
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			// A static field here is a body run on each read, so a read can have effects such as
			// logging, unlike a stored Java field.
			return Static (jclass, jfieldID, new JValue [0], c => c.fields);
		}

		static IntPtr Static (IntPtr jclass, IntPtr member, JValue[] args, Func<JavaClass, Dictionary<string, JavaMethod>> table)
		{
			MemberId id = (MemberId) Resolve (member);
			for (JavaClass c = (JavaClass) Resolve (jclass); c != null; c = Super (c)) {
				JavaMethod body;
				lock (gate)
					table (c).TryGetValue (id.Name + id.Signature, out body);
				if (body != null)
					return body (c.handle, args);
			}
			throw new MissingMemberException ("java.lang.NoSuchFieldError or NoSuchMethodError: " + id.Name + id.Signature);
		}

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			lock (gate)
				return Add (text);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			string s = (string) Resolve (value);
			Release (value, transfer);
			return s;
		}

		static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Delete (handle);
		}

		public static IntPtr NewArray (byte[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			lock (gate)
				return Add (array.Clone ());
		}

		// Stand-in API: a Java object array holding the given objects.
		public static IntPtr NewObjectArray (params IntPtr[] elements)
		{
			object[] a = elements.Select (e => e == IntPtr.Zero ? null : Resolve (e)).ToArray ();
			lock (gate)
				return Add (a);
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			Array source = (Array) Resolve (array_ptr);
			Array result;
			if (source is object[] items) {
				result = Array.CreateInstance (element_type, items.Length);
				for (int n = 0; n < items.Length; n++) {
					IntPtr e;
					lock (gate)
						e = items [n] == null ? IntPtr.Zero : Add (items [n]);
					result.SetValue (GetObject (e, JniHandleOwnership.TransferLocalRef, element_type), n);
				}
			} else
				result = (Array) source.Clone ();
			Release (array_ptr, transfer);
			return result;
		}

		public static void CopyArray (byte[] src, IntPtr dest)
		{
			Array.Copy (src, (byte[]) Resolve (dest), src.Length);
		}

		public static void CopyArray (IntPtr src, byte[] dest)
		{
			Array.Copy ((byte[]) Resolve (src), dest, dest.Length);
		}

		// Ties a managed object to a Java object; returns the global ref the managed object keeps.
		internal static IntPtr Tie (Java.Lang.Object peer, IntPtr handle, JniHandleOwnership transfer)
		{
			lock (gate) {
				IntPtr global = transfer == JniHandleOwnership.TransferGlobalRef ? handle : NewGlobalRef (handle);
				if (transfer == JniHandleOwnership.TransferLocalRef)
					Delete (handle);
				if (Resolve (global) is Instance o && o.Peer == null)
					o.Peer = peer;
				return global;
			}
		}

		internal static void Untie (Java.Lang.Object peer, IntPtr handle)
		{
			lock (gate) {
				if (Resolve (handle) is Instance o && o.Peer == peer)
					o.Peer = null;
				Delete (handle);
			}
		}

		// The managed object tied to the handle's Java object, else a new wrapper of the managed type
		// registered under its Java class (an abstract class or interface gives its invoker).
		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			object target = Resolve (handle);
			Java.Lang.Object peer;
			lock (gate)
				peer = (target as Instance)?.Peer;
			if (peer != null) {
				Release (handle, transfer);
				return peer;
			}
			Type wrapper = Invoker (type);
			for (JavaClass c = ClassOf (target); c != null; c = Super (c)) {
				Type t = c.managedType ?? BoundType (c.Name);
				if (t != null && type.IsAssignableFrom (t)) {
					wrapper = Invoker (t);
					break;
				}
			}
			try {
				return Activator.CreateInstance (wrapper, All, null, new object [] { handle, transfer }, null);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static Type Invoker (Type t)
		{
			if (!t.IsAbstract)
				return t;
			string name = t.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
			return t.Assembly.GetType (string.IsNullOrEmpty (name) ? t.FullName + "Invoker" : name, true);
		}

		static Type BoundType (string name)
		{
			lock (gate) {
				foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (!scanned.Add (a))
						continue;
					Type[] types;
					try {
						types = a.GetTypes ();
					} catch (ReflectionTypeLoadException e) {
						types = e.Types.Where (t => t != null).ToArray ();
					}
					foreach (Type t in types) {
						RegisterAttribute r = t.GetCustomAttribute<RegisterAttribute> (false);
						if (r == null || !r.DoNotGenerateAcw)
							continue;
						if (!bound.TryGetValue (r.Name, out List<Type> list))
							list = bound [r.Name] = new List<Type> ();
						list.Add (t);
					}
				}
				return bound.TryGetValue (name, out List<Type> found) ? found.OrderBy (t => t.Name.EndsWith ("Invoker")).First () : null;
			}
		}
	}
}

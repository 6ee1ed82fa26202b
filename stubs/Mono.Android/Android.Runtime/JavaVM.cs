// Stand-in for the Android runtime's Java VM: Java objects and classes behind handles, method and field ids,
// the Java classes of C# subclasses, and the dispatch of calls to the Java code of a class.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	class JavaObject {

		readonly Dictionary<string, object> fields = new Dictionary<string, object> ();

		public JavaObject (JavaClass @class)
		{
			Class = @class;
			Handle = (IntPtr) JavaVM.objects.Count;
			JavaVM.objects.Add (this);
		}

		public JavaClass Class { get; }
		public IntPtr Handle { get; }
		public global::Java.Lang.Object Peer { get; set; }

		public object this [string name] {
			get { return fields.GetValueOrDefault (name); }
			set { fields [name] = value; }
		}
	}

	sealed class JavaClass : JavaObject {

		public JavaClass (string name, JavaClass super, JavaClass [] interfaces) : base (null)
		{
			Name = name;
			Super = super;
			Interfaces = interfaces;
		}

		public string Name { get; }
		public JavaClass Super { get; }
		public JavaClass [] Interfaces { get; }
		public Dictionary<string, Func<JavaObject, object [], object>> Methods { get; } = new Dictionary<string, Func<JavaObject, object [], object>> ();

		public bool Reaches (Func<JavaClass, bool> test)
		{
			return test (this) || (Super != null && Super.Reaches (test)) || Interfaces.Any (i => i.Reaches (test));
		}
	}

	static partial class JavaVM {

		/// <summary>
		/// Handle n is index n. Slot 0 stays null, so zero is the null handle. Objects are never
		/// removed, unlike a Java VM, which collects them.
		/// </summary>
		internal static readonly List<JavaObject> objects = new List<JavaObject> { null };
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly List<string> keys = new List<string> { null };
		static readonly Dictionary<string, Type> bound = new Dictionary<string, Type> ();
		static readonly Dictionary<(Type, string), Delegate> callbacks = new Dictionary<(Type, string), Delegate> ();
		static int scanned;

		static JavaVM ()
		{
			DefineHost ();
			DefineLibrary ();
		}

		static JavaClass Define (string name, string super, string [] interfaces, params (string key, Func<JavaObject, object [], object> body) [] methods)
		{
			var c = new JavaClass (name, super == null ? null : FindClass (super), (interfaces ?? new string [0]).Select (FindClass).ToArray ());
			foreach (var m in methods)
				c.Methods [m.key] = m.body;
			return classes [name] = c;
		}

		internal static JavaClass FindClass (string name)
		{
			return classes.TryGetValue (name, out var c) ? c : throw new InvalidOperationException ("java.lang.NoClassDefFoundError: " + name);
		}

		internal static JavaObject Get (IntPtr handle)
		{
			return objects [(int) handle];
		}

		// Method and field ids: a method's key is its name and signature, a field's its name.
		internal static IntPtr Id (string key)
		{
			if (!keys.Contains (key))
				keys.Add (key);
			return (IntPtr) keys.IndexOf (key);
		}

		internal static string Key (IntPtr id)
		{
			return keys [(int) id];
		}

		internal static IntPtr MethodId (IntPtr jclass, string key)
		{
			// The id is the key alone, so it serves any class that has the method, unlike JNI,
			// whose ids are per class.
			return ((JavaClass) Get (jclass)).Reaches (c => c.Methods.ContainsKey (key)) ? Id (key) : throw new InvalidOperationException ("java.lang.NoSuchMethodError: " + key);
		}

		// The kinds of a method's parameters: Z, I, F or L.
		internal static string Parameters (string key)
		{
			var kinds = "";
			for (int i = key.IndexOf ('(') + 1; key [i] != ')'; i++) {
				kinds += key [i];
				if (key [i] == 'L')
					i = key.IndexOf (';', i);
			}
			return kinds;
		}

		internal static object ToJni (object value)
		{
			return value is JavaObject o ? o.Handle : value ?? IntPtr.Zero;
		}

		internal static object Invoke (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue [] args)
		{
			var key = Key (jmethod);
			var kinds = Parameters (key);
			var values = new object [kinds.Length];
			for (int i = 0; i < values.Length; i++)
				values [i] = kinds [i] switch { 'Z' => args [i].z, 'I' => args [i].i, 'F' => args [i].f, _ => Get (args [i].l) };
			var target = Get (jobject);
			return ToJni (jclass == IntPtr.Zero ? Call (target, key, values) : Run ((JavaClass) Get (jclass), target, key, values));
		}

		// A virtual call: a C# override of the method is called back through its connector with handles
		// and primitives, else the Java code runs.
		internal static object Call (object target, string key, params object [] args)
		{
			var o = (JavaObject) target;
			var callback = o.Peer == null ? null : Callback (o.Peer.GetType (), key);
			if (callback == null)
				return Run (o.Class, o, key, args);
			var jni = new object [] { IntPtr.Zero, o.Handle }.Concat (args.Select (ToJni)).ToArray ();
			var result = callback.Method.Invoke (callback.Target, BindingFlags.DoNotWrapExceptions, null, jni, null);
			return result is IntPtr handle ? Get (handle) : result;
		}

		// The connector's delegate for a method of a C# type that overrides a registered method, or that
		// implements a registered interface method; null when the type has none.
		static Delegate Callback (Type type, string key)
		{
			if (callbacks.TryGetValue ((type, key), out var callback))
				return callback;
			var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			var registered = type.GetMethods (flags).Where (m => !IsBound (m.DeclaringType)).Select (m => m.GetBaseDefinition ())
				.Concat (type.GetInterfaces ().SelectMany (i => {
					var map = type.GetInterfaceMap (i);
					return map.InterfaceMethods.Where ((m, k) => !IsBound (map.TargetMethods [k].DeclaringType));
				}))
				.FirstOrDefault (m => m.GetCustomAttribute<RegisterAttribute> () is RegisterAttribute r && r.Name + r.Signature == key);
			if (registered != null) {
				var connector = registered.GetCustomAttribute<RegisterAttribute> ().Connector.Split (':');
				var declaring = connector.Length > 1 ? Type.GetType (connector [1].Replace ('/', '+'), true) : registered.DeclaringType;
				callback = (Delegate) declaring.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
			}
			return callbacks [(type, key)] = callback;
		}

		// The Java code of a class or of its nearest superclass that has it.
		static object Run (JavaClass c, JavaObject target, string key, object [] args)
		{
			for (; c != null; c = c.Super)
				if (c.Methods.TryGetValue (key, out var body) && body != null)
					return body (target, args);
			throw new InvalidOperationException ("java.lang.AbstractMethodError: " + key);
		}

		internal static JavaObject New (string name, string constructor, params object [] args)
		{
			var o = new JavaObject (FindClass (name));
			Run (o.Class, o, "<init>" + constructor, args);
			return o;
		}

		static bool IsBound (Type type)
		{
			return type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;
		}

		// The Java class of a C# type: that of its nearest bound type, or a subclass of it
		// that implements the Java interfaces of the C# interfaces.
		internal static JavaClass ClassOf (Type type)
		{
			var b = type;
			while (!IsBound (b))
				b = b.BaseType;
			var super = b.GetCustomAttribute<RegisterAttribute> (false).Name;
			if (b == type)
				return FindClass (super);
			var name = type.FullName.Replace ('.', '/');
			return classes.GetValueOrDefault (name) ?? Define (name, super, type.GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name).Where (n => n != null).ToArray ());
		}

		// The most derived bound C# type of a Java class that is a wanted type.
		internal static Type BoundType (JavaClass c, Type wanted)
		{
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			if (assemblies.Length != scanned) {
				scanned = assemblies.Length;
				foreach (var a in assemblies.Where (a => a == typeof (JavaVM).Assembly || a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android")))
					foreach (var t in a.GetTypes ().Where (t => !t.IsInterface && IsBound (t)))
						bound.TryAdd (t.GetCustomAttribute<RegisterAttribute> (false).Name, t);
			}
			for (; c != null; c = c.Super)
				if (bound.TryGetValue (c.Name, out var t) && wanted.IsAssignableFrom (t) && !t.IsAbstract)
					return t;
			return null;
		}
	}
}

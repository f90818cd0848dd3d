// Stand-in for the Java VM behind Xamarin.Android's Mono.Android runtime (see README.md): a small
// in-process Java world of classes, objects, methods and JNI references. JavaVM's public members
// let the example and the tests play the host; the rest serves JNIEnv and Java.Lang.Object.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {

	/// <summary>A Java object. Value holds what the Java class keeps natively: a string, a boxed
	/// int or bool, an enum constant's name, an ArrayList's items, a HashMap's entries or an array.</summary>
	internal class JObject {
		static int made;
		public JClass Class;
		public readonly int Serial;
		public object Value;
		readonly Dictionary<string, object> fields = new Dictionary<string, object> ();

		public JObject (JClass cls, object value = null)
		{
			Class = cls;
			Value = value;
			if (cls != null && value == null)
				Serial = ++made;
		}

		public object this [string field] {
			get { return fields.TryGetValue (field, out var v) ? v : null; }
			set { fields [field] = value; }
		}
	}

	internal sealed class JClass : JObject {
		public readonly string Name;
		public readonly bool IsInterface, IsSdk;
		public JClass Super;
		public readonly List<JClass> Interfaces = new List<JClass> ();
		public readonly Dictionary<string, JMethod> Methods = new Dictionary<string, JMethod> ();
		public readonly Dictionary<string, JObject> Statics = new Dictionary<string, JObject> ();

		public JClass (string name, bool isInterface, bool isSdk) : base (null)
		{
			Name = name;
			IsInterface = isInterface;
			IsSdk = isSdk;
		}

		public string SimpleName => Name.Substring (Name.LastIndexOf ('/') + 1);

		public bool IsAssignableTo (JClass other) =>
			this == other || (Super != null && Super.IsAssignableTo (other)) || Interfaces.Any (i => i.IsAssignableTo (other));

		public JMethod Find (string name, string signature) =>
			Methods.TryGetValue (name + signature, out var m) ? m
				: Super?.Find (name, signature) ?? Interfaces.Select (i => i.Find (name, signature)).FirstOrDefault (f => f != null);

		/// <summary>Adds a method; a method of an SDK class writes its journal line when called.</summary>
		public JClass M (string name, string signature, Func<JObject, object[], object> body)
		{
			Methods [name + signature] = new JMethod (this, name, signature, body, IsSdk ? SimpleName : null);
			return this;
		}
	}

	internal sealed class JMethod {
		public readonly JClass Owner;
		public readonly string Name, Signature, Journal;
		public readonly Func<JObject, object[], object> Body;
		public readonly List<char> Parameters = new List<char> ();
		public readonly char Return;

		public JMethod (JClass owner, string name, string signature, Func<JObject, object[], object> body, string journal)
		{
			Owner = owner;
			Name = name;
			Signature = signature;
			Body = body;
			Journal = journal;
			int i = 1;
			for (; signature [i] != ')'; i++) {
				Parameters.Add (signature [i]);
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
			}
			Return = signature [i + 1];
		}
	}

	/// <summary>A Java exception on its way through Java frames.</summary>
	internal sealed class JavaException : Exception {
		public readonly JObject Throwable;

		public JavaException (JObject throwable) : base (JavaVM.ToJavaString (throwable))
		{
			Throwable = throwable;
		}
	}

	public static partial class JavaVM {
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly Dictionary<IntPtr, JObject> refs = new Dictionary<IntPtr, JObject> ();
		static readonly HashSet<IntPtr> globals = new HashSet<IntPtr> ();
		static readonly List<JMethod> methodIds = new List<JMethod> ();
		static readonly List<(JClass cls, string name)> fieldIds = new List<(JClass, string)> ();
		static readonly List<string> journal = new List<string> ();
		static long lastRef = 0x10000;
		// Local references made while Java runs a native (managed) method; deleted when it returns.
		static List<IntPtr> frame;

		static JavaVM ()
		{
			DefineLibrary ();
			DefineSdk ();
		}

		/// <summary>One line for each call that reached a Java method of an SDK class.</summary>
		public static IReadOnlyList<string> Journal => journal;

		/// <summary>A local reference to a new Java object, made as Java code would make it. New of an
		/// interface gives an object whose every method only adds its journal line.</summary>
		public static IntPtr New (string javaClass, string ctorSignature, params object[] args) =>
			Boundary (() => {
				var cls = Class (javaClass);
				return NewRef (Construct (cls.IsInterface ? Proxy (cls) : cls, ctorSignature, args.Select (ToJava).ToArray ()), false);
			});

		/// <summary>The Java side calling a method on an object, with virtual dispatch.</summary>
		public static object Call (IJavaObject target, string method, string signature, params object[] args) =>
			Boundary (() => {
				var self = Deref (target.Handle);
				var m = Resolve (self, method, signature);
				return ToManaged (Invoke (m, self, args.Select (ToJava).ToArray ()), typeof (IJavaObject));
			});

		internal static JClass Class (string name)
		{
			if (classes.TryGetValue (name, out var cls))
				return cls;
			if (name.StartsWith ("[", StringComparison.Ordinal))
				return Define (name, "java/lang/Object");
			throw Throw ("java/lang/NoClassDefFoundError", name);
		}

		internal static JClass Define (string name, string super, params string[] interfaces) =>
			Define (name, super, false, interfaces);

		static JClass Define (string name, string super, bool isSdk, string[] interfaces, bool isInterface = false)
		{
			var cls = new JClass (name, isInterface, isSdk) { Super = super == null ? null : Class (super) };
			cls.Class = classes.TryGetValue ("java/lang/Class", out var c) ? c : cls;
			cls.Interfaces.AddRange (interfaces.Select (Class));
			return classes [name] = cls;
		}

		internal static JClass Interface (string name) =>
			Define (name, null, false, new string [0], true);

		internal static JObject Construct (JClass cls, string signature, params object[] args)
		{
			var o = new JObject (cls);
			Invoke (Method (cls, "<init>", signature), o, args);
			return o;
		}

		internal static JObject Make (string javaClass, string signature, params object[] args) =>
			Construct (Class (javaClass), signature, args);

		/// <summary>Runs a method's own implementation; an SDK method first adds its journal line.</summary>
		internal static object Invoke (JMethod m, JObject self, object[] args)
		{
			if (m.Journal != null)
				journal.Add (m.Journal + "." + m.Name + "(" + string.Join (", ", args.Select (ToJavaString)) + ")");
			if (m.Body == null)
				throw Throw ("java/lang/AbstractMethodError", m.Owner.Name + "." + m.Name + m.Signature);
			return m.Body (self, args);
		}

		internal static object CallVirtual (JObject self, string name, string signature, params object[] args) =>
			Invoke (Resolve (self, name, signature), self, args);

		static JMethod Resolve (JObject self, string name, string signature) =>
			Method ((self ?? throw Throw ("java/lang/NullPointerException", name)).Class, name, signature);

		static JMethod Method (JClass cls, string name, string signature) =>
			cls.Find (name, signature) ?? throw Throw ("java/lang/NoSuchMethodError", cls.Name + "." + name + signature);

		internal static JavaException Throw (string throwable, string message) =>
			new JavaException (Make (throwable, "(Ljava/lang/String;)V", Str (message)));

		/// <summary>Turns a Java exception that leaves the Java world into its managed wrapper.</summary>
		internal static T Boundary<T> (Func<T> body)
		{
			try {
				return body ();
			} catch (JavaException e) {
				throw (Exception) GetObject (NewRef (e.Throwable, false), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Throwable));
			}
		}

		// References

		internal static IntPtr NewRef (JObject o, bool global)
		{
			if (o == null)
				return IntPtr.Zero;
			var r = (IntPtr) (lastRef += 8);
			refs [r] = o;
			if (global)
				globals.Add (r);
			else
				frame?.Add (r);
			return r;
		}

		internal static JObject Deref (IntPtr r)
		{
			if (r == IntPtr.Zero)
				return null;
			return refs.TryGetValue (r, out var o) ? o : throw new ArgumentException ($"JNI reference 0x{r.ToInt64 ():x} is unknown or was deleted");
		}

		internal static void DeleteRef (IntPtr r, bool global)
		{
			if (r == IntPtr.Zero)
				return;
			if (!refs.ContainsKey (r) || globals.Contains (r) != global)
				throw new ArgumentException ($"0x{r.ToInt64 ():x} is not a live {(global ? "global" : "local")} JNI reference");
			refs.Remove (r);
			globals.Remove (r);
		}

		internal static void Release (IntPtr r, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteRef (r, transfer == JniHandleOwnership.TransferGlobalRef);
		}

		// Method and field IDs, and calls through them

		internal static IntPtr MethodId (IntPtr cls, string name, string signature) =>
			Boundary (() => Id (methodIds, Method ((JClass) Deref (cls), name, signature)));

		internal static IntPtr CtorId (IntPtr instance, string signature) =>
			Boundary (() => Id (methodIds, Method (Deref (instance).Class, "<init>", signature)));

		internal static IntPtr FieldId (IntPtr cls, string name) =>
			Boundary (() => {
				var c = (JClass) Deref (cls);
				return c.Statics.ContainsKey (name) ? Id (fieldIds, (c, name)) : throw Throw ("java/lang/NoSuchFieldError", name);
			});

		internal static IntPtr StaticField (IntPtr field)
		{
			var (cls, name) = fieldIds [(int) field - 1];
			return NewRef (cls.Statics [name], false);
		}

		static IntPtr Id<T> (List<T> ids, T item)
		{
			int i = ids.IndexOf (item);
			if (i < 0)
				ids.Add (item);
			return (IntPtr) (i < 0 ? ids.Count : i + 1);
		}

		/// <summary>A call from C# through JNI: virtual on the object's class, or the method the ID
		/// names (nonvirtual, static, constructor). Object results come back as local references.</summary>
		internal static unsafe object Call (IntPtr self, IntPtr id, bool isVirtual, JValue* args) =>
			Call (self, id, isVirtual, new ReadOnlySpan<JValue> (args, args == null ? 0 : methodIds [(int) id - 1].Parameters.Count));

		internal static object Call (IntPtr self, IntPtr id, bool isVirtual, ReadOnlySpan<JValue> args)
		{
			var m = methodIds [(int) id - 1];
			var values = new object [m.Parameters.Count];
			for (int i = 0; i < values.Length; i++)
				values [i] = m.Parameters [i] switch {
					'Z' => args [i].value != 0,
					'L' or '[' => Deref ((IntPtr) args [i].value),
					_ => (object) (int) args [i].value,
				};
			var o = Deref (self);
			return Boundary (() => {
				var result = Invoke (isVirtual ? Resolve (o, m.Name, m.Signature) : m, o, values);
				return m.Return == 'L' || m.Return == '[' ? NewRef ((JObject) result, false) : result;
			});
		}

		// Values

		internal static JObject Str (string s) => s == null ? null : new JObject (Class ("java/lang/String"), s);

		internal static string ToJavaString (object v) => v switch {
			null => "null",
			bool b => b ? "true" : "false",
			int i => i.ToString (CultureInfo.InvariantCulture),
			string s => s,
			JClass c => "class " + c.Name.Replace ('/', '.'),
			JObject { Value: string or bool or int } o => ToJavaString (o.Value),
			JObject { Value: List<object> items } => "[" + string.Join (", ", items.Select (ToJavaString)) + "]",
			JObject { Value: List<KeyValuePair<object, object>> map } => "{" + string.Join (", ", map.Select (e => ToJavaString (e.Key) + "=" + ToJavaString (e.Value))) + "}",
			JObject o => o.Class.SimpleName + "@" + o.Serial,
			_ => v.ToString (),
		};

		/// <summary>A C# value as Java sees it: null, bool, int, a string or a Java object.</summary>
		internal static object ToJava (object v) => v switch {
			string s => Str (s),
			IJavaObject o => Deref (o.Handle),
			_ => v,
		};

		/// <summary>A Java value as C# sees it: strings, bools and ints as they are, arrays as typed
		/// managed arrays, other objects through their managed peer or wrapper.</summary>
		internal static object ToManaged (object v, Type type)
		{
			if (v is not JObject o)
				return v;
			if (o.Class.Name == "java/lang/String")
				return o.Value;
			if (o.Value is object[] items)
				return ToArray (items, WrapperType (Class (o.Class.Name.Substring (2, o.Class.Name.Length - 3)), typeof (IJavaObject)));
			return GetObject (NewRef (o, false), JniHandleOwnership.TransferLocalRef, type);
		}

		internal static Array ToArray (object[] items, Type element)
		{
			var array = Array.CreateInstance (element, items.Length);
			for (int i = 0; i < items.Length; i++)
				array.SetValue (ToManaged (items [i], element), i);
			return array;
		}

		internal static JObject Bool (bool b) => Class ("java/lang/Boolean").Statics [b ? "TRUE" : "FALSE"];

		internal static List<object> List (JObject o, string field) => (List<object>) (o [field] ??= new List<object> ());

		internal static JObject ArrayList (IEnumerable<object> items) => new JObject (Class ("java/util/ArrayList"), items.ToList ());
	}
}

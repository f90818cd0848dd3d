// Stand-in (see README.md): the managed half of the Java world. Managed peers and wrappers, the Java
// classes made at run time for managed types (Xamarin's Android callable wrappers), and calls from
// Java into C# through the connectors that [Register] names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop {

	public static partial class JavaVM {
		const BindingFlags AnyStatic = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		static readonly IntPtr jnienv = (IntPtr) 1;
		static readonly Dictionary<JObject, IJavaObject> peers = new Dictionary<JObject, IJavaObject> ();
		static readonly Dictionary<Type, JClass> generated = new Dictionary<Type, JClass> ();
		static readonly Dictionary<string, Type> registered = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();

		/// <summary>Makes peer the managed peer of the Java object; returns its own global reference.</summary>
		internal static IntPtr Attach (IJavaObject peer, IntPtr value, JniHandleOwnership transfer)
		{
			var o = Deref (value);
			if (o == null)
				return IntPtr.Zero;
			var handle = NewRef (o, true);
			Release (value, transfer);
			peers [o] = peer;
			return handle;
		}

		internal static void Detach (IJavaObject peer, IntPtr handle)
		{
			var o = Deref (handle);
			if (o == null)
				return;
			if (peers.TryGetValue (o, out var p) && p == peer)
				peers.Remove (o);
			DeleteRef (handle, true);
		}

		/// <summary>The existing peer of the Java object, else a new wrapper of the right type.</summary>
		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			var o = Deref (handle);
			if (o == null)
				return null;
			if (peers.TryGetValue (o, out var peer) && type.IsInstanceOfType (peer)) {
				Release (handle, transfer);
				return peer;
			}
			var wrapper = WrapperType (o.Class, type) ?? throw new InvalidCastException ($"No managed type wraps {o.Class.Name} as {type}.");
			try {
				return Activator.CreateInstance (wrapper, AnyInstance, null, new object [] { handle, transfer }, null);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			}
		}

		/// <summary>The nearest managed class registered for the Java class or a superclass that is
		/// assignable to type, else the invoker that the interface's [Register] names.</summary>
		internal static Type WrapperType (JClass cls, Type type)
		{
			for (var c = cls; c != null; c = c.Super)
				if (Registered (c.Name) is Type t && type.IsAssignableFrom (t))
					return t;
			var invoker = type.IsInterface ? type.GetCustomAttribute<RegisterAttribute> ()?.Connector : null;
			return string.IsNullOrEmpty (invoker) ? null : type.Assembly.GetType (invoker.Replace ('/', '+'), true);
		}

		static Type Registered (string javaName)
		{
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				if (scanned.Add (a) && (a == typeof (JavaVM).Assembly || a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android")))
					foreach (var t in a.GetTypes ())
						if (t.IsClass && t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r)
							registered.TryAdd (r.Name, t);
			return registered.TryGetValue (javaName, out var type) ? type : null;
		}

		/// <summary>The Java class of a managed type: its own [Register] name, or a class made for it
		/// whose methods run the connectors of the registered members it overrides or implements.</summary>
		internal static JClass ClassFor (Type type)
		{
			if (type.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r)
				return Class (r.Name);
			if (generated.TryGetValue (type, out var cls))
				return cls;
			var super = ClassFor (type.BaseType);
			var ns = type.Namespace == null ? "" : type.Namespace.ToLowerInvariant ().Replace ('.', '/') + "/";
			cls = generated [type] = Define (ns + type.FullName.Substring (ns.Length).Replace ('+', '_'), super.Name);
			foreach (var i in type.GetInterfaces ()) {
				var name = i.GetCustomAttribute<RegisterAttribute> ()?.Name;
				if (name != null && !super.IsAssignableTo (Class (name))) {
					cls.Interfaces.Add (Class (name));
					foreach (var m in i.GetMethods ())
						Connect (cls, m);
				}
			}
			foreach (var m in type.GetMethods (AnyInstance | BindingFlags.DeclaredOnly))
				if (m.GetBaseDefinition ().DeclaringType != type)
					Connect (cls, m.GetBaseDefinition ());
			return cls;
		}

		static void Connect (JClass cls, MethodInfo member)
		{
			var r = member.GetCustomAttribute<RegisterAttribute> ();
			if (string.IsNullOrEmpty (r?.Connector))
				return;
			var parts = r.Connector.Split (':');
			char returns = r.Signature [r.Signature.IndexOf (')') + 1];
			cls.M (r.Name, r.Signature, (self, args) => {
				var type = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true) : member.DeclaringType;
				var connector = type.GetMethod (parts [0], AnyStatic) ?? throw new MissingMethodException (type.FullName, parts [0]);
				return CallManaged ((Delegate) connector.Invoke (null, null), returns, self, args);
			});
		}

		/// <summary>Runs a connector's delegate as Java runs a native method: JNI arguments in, the
		/// result back, and the local references of the call deleted when it returns.</summary>
		static object CallManaged (Delegate handler, char returns, JObject self, object[] args)
		{
			var caller = frame;
			frame = new List<IntPtr> ();
			try {
				var native = new object [args.Length + 2];
				native [0] = jnienv;
				native [1] = NewRef (self, false);
				for (int i = 0; i < args.Length; i++)
					native [i + 2] = args [i] is JObject o ? NewRef (o, false) : args [i] ?? IntPtr.Zero;
				var result = handler.DynamicInvoke (native);
				return returns == 'L' || returns == '[' ? Deref ((IntPtr) result) : result;
			} catch (TargetInvocationException e) {
				if (e.InnerException is Java.Lang.Throwable thrown)
					throw new JavaException (Deref (thrown.Handle));
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			} finally {
				foreach (var r in frame)
					refs.Remove (r);
				frame = caller;
			}
		}

		/// <summary>A Java class implementing the interface whose every method only adds its journal line.</summary>
		static JClass Proxy (JClass iface)
		{
			if (classes.TryGetValue (iface.Name + "$Proxy", out var cls))
				return cls;
			cls = Define (iface.Name + "$Proxy", "java/lang/Object", iface.Name);
			foreach (var m in iface.Methods.Values)
				cls.Methods [m.Name + m.Signature] = new JMethod (cls, m.Name, m.Signature, None, iface.SimpleName);
			return cls;
		}
	}
}

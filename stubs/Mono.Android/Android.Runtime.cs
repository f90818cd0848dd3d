// Stand-in for Xamarin.Android's Android.Runtime types (see README.md): the attribute, handle and
// value types the binding is written against, and the list and map conversions. JNIEnv.cs beside
// this file holds the JNI calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	/// <summary>Names the Java class, interface or member a managed one binds: (name) for a type or a
	/// field, (name, signature, connector) for a method, where the connector names the static method
	/// that gives the delegate Java calls, or for an interface, its invoker type.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>One JNI argument; the method's signature says how to read it.</summary>
	public struct JValue {
		internal readonly long value;

		public JValue (bool value) { this.value = value ? 1 : 0; }
		public JValue (int value) { this.value = value; }
		public JValue (IntPtr value) { this.value = value.ToInt64 (); }
		public JValue (IJavaObject value) { this.value = value == null ? 0 : value.Handle.ToInt64 (); }
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	/// <summary>java/util/ArrayList on the Java side; a copy of its elements on the managed side.</summary>
	public static class JavaList<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = JavaVM.Deref (handle);
			if (list == null)
				return null;
			var items = ((List<object>) list.Value).Select (item => (T) JavaVM.ToManaged (item, typeof (T))).ToList ();
			JavaVM.Release (handle, transfer);
			return items;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items) =>
			items == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.ArrayList (items.Select (item => JavaVM.ToJava (item))), false);
	}

	/// <summary>An insertion-ordered java/util/HashMap on the Java side; a copy on the managed side.</summary>
	public static class JavaDictionary<K, V> {
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var map = JavaVM.Deref (handle);
			if (map == null)
				return null;
			var entries = new Dictionary<K, V> ();
			foreach (var e in (List<KeyValuePair<object, object>>) map.Value)
				entries [(K) JavaVM.ToManaged (e.Key, typeof (K))] = (V) JavaVM.ToManaged (e.Value, typeof (V));
			JavaVM.Release (handle, transfer);
			return entries;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> entries) =>
			entries == null ? IntPtr.Zero : JavaVM.NewRef (new JObject (JavaVM.Class ("java/util/HashMap"),
				entries.Select (e => new KeyValuePair<object, object> (JavaVM.ToJava (e.Key), JavaVM.ToJava (e.Value))).ToList ()), false);
	}
}

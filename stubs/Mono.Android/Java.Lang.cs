// Stand-in for Mono.Android's java.lang bindings (see README.md): Object and Throwable carry the
// managed peer of a Java object; Enum, Boolean and Integer have only the members that get called.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {
		static IntPtr class_ref, id_toString;

		/// <summary>Makes the Java object of this type's Java class: its registered one, or the one
		/// made at run time for a managed subclass or listener.</summary>
		public Object () : this ("()V")
		{
		}

		internal Object (string signature, params JValue[] args)
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, signature, args);
		}

		protected Object (IntPtr javaReference, JniHandleOwnership transfer)
		{
			SetHandle (javaReference, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref class_ref);

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = JavaVM.Attach (this, value, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) JavaVM.GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		/// <summary>The Java object's toString.</summary>
		public override string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Object", ref class_ref), "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JavaVM.Detach (this, Handle);
			Handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject {
		static IntPtr class_ref, id_getMessage;

		/// <summary>
		/// Only the handle constructor is here, so managed code cannot create a new Java Throwable
		/// from a message, as it can with Mono.Android's public constructors such as
		/// Throwable(string).
		/// </summary>
		protected Throwable (IntPtr javaReference, JniHandleOwnership transfer)
		{
			SetHandle (javaReference, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Throwable", ref class_ref);

		protected virtual Type ThresholdType => typeof (Throwable);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = JavaVM.Attach (this, value, transfer);
		}

		/// <summary>The Java message (getMessage).</summary>
		public override string Message {
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Throwable", ref class_ref), "getMessage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		public void Dispose ()
		{
			JavaVM.Detach (this, Handle);
			Handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object {
		static IntPtr class_ref, id_booleanValue;

		/// <summary>
		/// Only the private handle constructor is here, unlike Mono.Android's Boolean, which also
		/// has a public Boolean(bool).
		/// </summary>
		Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public bool BooleanValue ()
		{
			if (id_booleanValue == IntPtr.Zero)
				id_booleanValue = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Boolean", ref class_ref), "booleanValue", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_booleanValue);
		}
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object {
		public Integer (int value) : base ("(I)V", new JValue (value))
		{
		}

		Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

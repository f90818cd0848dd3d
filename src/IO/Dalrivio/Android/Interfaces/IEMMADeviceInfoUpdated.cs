/*
 * Binds the Java callback interface DALRIVIODeviceInfoUpdated in both directions. A Java
 * implementation that reaches managed code is wrapped in IEMMADeviceInfoUpdatedInvoker, which
 * checks the handle, keeps a global reference to the object's class and calls onDeviceInfoUpdated
 * through a method ID it looks up on first use. Calls from Java into a managed implementation
 * follow the Register connector to GetOnDeviceInfoUpdatedHandler, whose cached delegate runs
 * n_OnDeviceInfoUpdated.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Dalrivio.Android.Interfaces
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.dalrivio.android.interfaces']/interface[@name='DALRIVIODeviceInfoUpdated']"
	[Register ("io/dalrivio/android/interfaces/DALRIVIODeviceInfoUpdated", "", "IO.Dalrivio.Android.Interfaces.IEMMADeviceInfoUpdatedInvoker")]
	public interface IEMMADeviceInfoUpdated : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.dalrivio.android.interfaces']/interface[@name='DALRIVIODeviceInfoUpdated']/method[@name='onDeviceInfoUpdated' and count(parameter)=0]"
		[Register ("onDeviceInfoUpdated", "()V", "GetOnDeviceInfoUpdatedHandler:IO.Dalrivio.Android.Interfaces.IEMMADeviceInfoUpdatedInvoker, bellaNex")]
		void OnDeviceInfoUpdated ();

	}

	/// <summary>
	/// Invoker that wraps a Java object implementing the device-info-updated interface; it has the
	/// same handle-check and class-reference rules as the other invokers.
	/// </summary>
	[global::Android.Runtime.Register ("io/dalrivio/android/interfaces/DALRIVIODeviceInfoUpdated", DoNotGenerateAcw=true)]
	internal class IEMMADeviceInfoUpdatedInvoker : global::Java.Lang.Object, IEMMADeviceInfoUpdated {

		/// <summary>
		/// The interface's own class, found once when the type initializes and read only by the
		/// instance-of check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/dalrivio/android/interfaces/DALRIVIODeviceInfoUpdated");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEMMADeviceInfoUpdatedInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class; the constructor takes it,
		/// Dispose releases it, and method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		public static IEMMADeviceInfoUpdated GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Interfaces.IEMMADeviceInfoUpdated> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before the wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.dalrivio.android.interfaces.DALRIVIODeviceInfoUpdated"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete keeps a second Dispose from releasing the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEMMADeviceInfoUpdatedInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in the current JNI frame, so it is promoted
			// to a global one and the local reference is freed.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onDeviceInfoUpdated;
		#pragma warning disable 0169
		static Delegate GetOnDeviceInfoUpdatedHandler ()
		{
			if (cb_onDeviceInfoUpdated == null)
				cb_onDeviceInfoUpdated = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDeviceInfoUpdated);
			return cb_onDeviceInfoUpdated;
		}

		static void n_OnDeviceInfoUpdated (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer means the Java caller keeps its reference to the receiver.
			global::IO.Dalrivio.Android.Interfaces.IEMMADeviceInfoUpdated __this = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Interfaces.IEMMADeviceInfoUpdated> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDeviceInfoUpdated ();
		}
		#pragma warning restore 0169

		IntPtr id_onDeviceInfoUpdated;
		public void OnDeviceInfoUpdated ()
		{
			// Looked up on the first call and cached per instance, because class_ref can differ
			// from one wrapped object to the next.
			if (id_onDeviceInfoUpdated == IntPtr.Zero)
				id_onDeviceInfoUpdated = JNIEnv.GetMethodID (class_ref, "onDeviceInfoUpdated", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDeviceInfoUpdated);
		}

	}
}

/*
 * IEMMaBannerInterfaceInvoker lets managed code call a Java object that implements
 * dalriVioBannerInterface, whose onBannerShow takes a boolean. The constructor validates the
 * handle and keeps a global reference to the object's class. OnBannerShow looks up the method ID
 * once and passes the flag as a JNI boolean, matching the (Z)V signature. n_OnBannerShow_Z
 * forwards a call from Java to the managed OnBannerShow of the receiver's wrapper, and
 * GetOnBannerShow_ZHandler caches the delegate for it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace syriMex
{
	/// <summary>
	/// Invoker that wraps a Java object implementing the banner interface; it has the same
	/// handle-check and class-reference rules as the other invokers.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalrivio/android/dalriVioBannerInterface", DoNotGenerateAcw=true)]
	internal class IEMMaBannerInterfaceInvoker : global::Java.Lang.Object, IEMMaBannerInterface {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalrivio/android/dalriVioBannerInterface");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEMMaBannerInterfaceInvoker); }
		}

		IntPtr class_ref;

		public static IEMMaBannerInterface GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<syriMex.IEMMaBannerInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException with the object's real class name when the handle does
			// not implement the interface; it runs before the base constructor stores the handle.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dalrivio.android.dalriVioBannerInterface"));
			return handle;
		}

		 protected override void Dispose (bool disposing)
		{
			// Deleting only a nonzero reference and then zeroing it makes repeated Dispose calls
			// do nothing here.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEMMaBannerInterfaceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference must outlive this JNI frame, so the local reference is made
			// global and then deleted.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onBannerShow_Z;
		#pragma warning disable 0169
		static Delegate GetOnBannerShow_ZHandler ()
		{
			// Built on the first request and cached in the static field for later calls.
			if (cb_onBannerShow_Z == null)
				cb_onBannerShow_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnBannerShow_Z);
			return cb_onBannerShow_Z;
		}

		static void n_OnBannerShow_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// The receiver is wrapped without taking ownership of the Java reference.
			syriMex.IEMMaBannerInterface __this = global::Java.Lang.Object.GetObject<syriMex.IEMMaBannerInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBannerShow (p0);
		}
		#pragma warning restore 0169

		IntPtr id_onBannerShow_Z;
		public unsafe void OnBannerShow (bool p0)
		{
			if (id_onBannerShow_Z == IntPtr.Zero)
				id_onBannerShow_Z = JNIEnv.GetMethodID (class_ref, "onBannerShow", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onBannerShow_Z, __args);
		}

	}
}

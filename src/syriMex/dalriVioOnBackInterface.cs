/*
 * Wraps a Java object implementing com/dalrivio/android/dalriVioOnBackInterface as an
 * IEMMaOnBackInterface, whose only callback, onBack, takes an Android Context. Managed calls
 * resolve onBack on the wrapped object's class and pass the Context by its own handle; Java calls
 * arrive at n_OnBack_Landroid_content_Context_, which maps the receiver and the Context to their
 * managed objects and forwards the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Android.Content;
namespace syriMex
{
	[global::Android.Runtime.Register ("com/dalrivio/android/dalriVioOnBackInterface", DoNotGenerateAcw=true)]
	internal class IEMMaOnBackInterfaceInvoker : global::Java.Lang.Object, IEMMaOnBackInterface {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalrivio/android/dalriVioOnBackInterface");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEMMaOnBackInterfaceInvoker); }
		}

		IntPtr class_ref;

		public static IEMMaOnBackInterface GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<syriMex.IEMMaOnBackInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// An object that does not implement the interface causes an InvalidCastException
			// before any wrapper state is set up.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dalrivio.android.dalriVioOnBackInterface"));
			return handle;
		}

		 protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEMMaOnBackInterfaceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// class_ref must be set before OnBack runs, because its method ID lookup uses it.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onBack_Landroid_content_Context_;
		#pragma warning disable 0169
		static Delegate GetOnBack_Landroid_content_Context_Handler ()
		{
			if (cb_onBack_Landroid_content_Context_ == null)
				cb_onBack_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBack_Landroid_content_Context_);
			return cb_onBack_Landroid_content_Context_;
		}

		static void n_OnBack_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			syriMex.IEMMaOnBackInterface __this = global::Java.Lang.Object.GetObject<syriMex.IEMMaOnBackInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context handle is mapped to its managed peer without taking ownership, so the
			// Java caller still owns the reference.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBack (p0);
		}
		#pragma warning restore 0169

		IntPtr id_onBack_Landroid_content_Context_;
		public unsafe void OnBack (global::Android.Content.Context p0)
		{
			// Method ID cache, zero until the first OnBack call on this wrapper.
			if (id_onBack_Landroid_content_Context_ == IntPtr.Zero)
				id_onBack_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "onBack", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			// The Context is passed through its existing JNI handle, so unlike string arguments no
			// local reference is created here or deleted afterwards.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onBack_Landroid_content_Context_, __args);
		}

	}
}

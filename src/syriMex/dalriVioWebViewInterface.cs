/*
 * IEMMaWebViewInterfaceInvoker wraps a Java dalriVioWebViewInterface object and binds its single
 * method, oneMMaWebviewClick, which takes a string. Outbound, the managed string is copied into a
 * new Java string for the call, and that local reference is freed afterwards. Inbound,
 * n_OneMMaWebviewClick_Ljava_lang_String_ copies the Java string into a managed one before calling
 * the managed method. Handle validation, the global class reference and the lazy method-ID lookup
 * work as in the other invokers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace syriMex
{
	/// <summary>
	/// Invoker that wraps a Java object implementing the web view interface; it has the same
	/// handle-check and class-reference rules as the other invokers.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalrivio/android/dalriVioWebViewInterface", DoNotGenerateAcw=true)]
	internal class IEMMaWebViewInterfaceInvoker : global::Java.Lang.Object, IEMMaWebViewInterface {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalrivio/android/dalriVioWebViewInterface");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEMMaWebViewInterfaceInvoker); }
		}

		IntPtr class_ref;

		public static IEMMaWebViewInterface GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<syriMex.IEMMaWebViewInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Fails with InvalidCastException, naming the real class, before the base constructor
			// keeps the handle.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dalrivio.android.dalriVioWebViewInterface"));
			return handle;
		}

		 protected override void Dispose (bool disposing)
		{
			// Zeroed after deletion, so disposing twice does not free the same global reference
			// again.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEMMaWebViewInterfaceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_oneMMaWebviewClick_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetOneMMaWebviewClick_Ljava_lang_String_Handler ()
		{
			// Created on the first request, then reused.
			if (cb_oneMMaWebviewClick_Ljava_lang_String_ == null)
				cb_oneMMaWebviewClick_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OneMMaWebviewClick_Ljava_lang_String_);
			return cb_oneMMaWebviewClick_Ljava_lang_String_;
		}

		static void n_OneMMaWebviewClick_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			syriMex.IEMMaWebViewInterface __this = global::Java.Lang.Object.GetObject<syriMex.IEMMaWebViewInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the text; DoNotTransfer leaves the Java string reference with the
			// caller.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OneMMaWebviewClick (p0);
		}
		#pragma warning restore 0169

		IntPtr id_oneMMaWebviewClick_Ljava_lang_String_;
		public unsafe void OneMMaWebviewClick (string p0)
		{
			if (id_oneMMaWebviewClick_Ljava_lang_String_ == IntPtr.Zero)
				id_oneMMaWebviewClick_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "oneMMaWebviewClick", "(Ljava/lang/String;)V");
			// NewString creates a local reference that this method owns; it stays valid through
			// the call and is deleted right after, so repeated calls do not pile up local
			// references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_oneMMaWebviewClick_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}

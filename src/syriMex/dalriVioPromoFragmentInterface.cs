/*
 * Wraps a Java object implementing com/dalrivio/android/dalriVioPromoFragmentInterface as an
 * IEMMaPromoFragmentInterface, whose single callback onAddeMMaTab takes three strings and a
 * java.lang.Integer. A managed call resolves the method once per wrapper, turns each string into a
 * Java string local reference, passes the Integer by its own handle and deletes the three string
 * references afterwards. A Java call enters the static n_ method, which maps the receiver, copies
 * the strings and maps the Integer before forwarding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace syriMex
{
	[global::Android.Runtime.Register ("com/dalrivio/android/dalriVioPromoFragmentInterface", DoNotGenerateAcw=true)]
	internal class IEMMaPromoFragmentInterfaceInvoker : global::Java.Lang.Object, IEMMaPromoFragmentInterface {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalrivio/android/dalriVioPromoFragmentInterface");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEMMaPromoFragmentInterfaceInvoker); }
		}

		/// <summary>
		/// Set by the constructor and needed by the method ID lookup in OnAddeMMaTab.
		/// </summary>
		IntPtr class_ref;

		public static IEMMaPromoFragmentInterface GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<syriMex.IEMMaPromoFragmentInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dalrivio.android.dalriVioPromoFragmentInterface"));
			return handle;
		}

		 protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEMMaPromoFragmentInterfaceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onAddeMMaTab_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_;
		#pragma warning disable 0169
		/// <summary>
		/// The cached delegate has six IntPtr parameters: the JNI environment, the receiver and the
		/// four arguments.
		/// </summary>
		static Delegate GetOnAddeMMaTab_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Handler ()
		{
			if (cb_onAddeMMaTab_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_ == null)
				cb_onAddeMMaTab_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAddeMMaTab_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_);
			return cb_onAddeMMaTab_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_;
		}

		static void n_OnAddeMMaTab_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			syriMex.IEMMaPromoFragmentInterface __this = global::Java.Lang.Object.GetObject<syriMex.IEMMaPromoFragmentInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The Integer stays a Java object on the managed side rather than being converted to
			// an int.
			global::Java.Lang.Integer p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.OnAddeMMaTab (p0, p1, p2, p3);
		}
		#pragma warning restore 0169

		IntPtr id_onAddeMMaTab_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_;
		public unsafe void OnAddeMMaTab (string p0, string p1, string p2, global::Java.Lang.Integer p3)
		{
			// The signature lists three Strings and one Integer with a void return, matching the
			// four slots filled below.
			if (id_onAddeMMaTab_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_ == IntPtr.Zero)
				id_onAddeMMaTab_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "onAddeMMaTab", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Four argument slots on the stack, filled in the same order as the Java parameters;
			// that order must match the signature exactly.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// p3 is an existing Java object passed by its handle, so it has no local reference of
			// its own to clean up.
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_onAddeMMaTab_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_, __args);
			// Only the three references created above with NewString are deleted; a call with
			// three strings and an Integer creates and frees exactly three local references.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}
}

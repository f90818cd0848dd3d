/*
 * Wraps a Java object implementing com/dalrivio/android/dalriVioNotificationInterface as an
 * IEMMaNotificationInterface, with two string callbacks, pushMessage and pushTag, that follow one
 * pattern. From managed code, each method caches its JNI method ID on first use, builds a Java
 * string, calls the Java method and then deletes that string's local reference. From Java, each n_
 * method maps the receiver to its managed implementation and copies the string argument before
 * forwarding it. Both directions depend on the class reference that the constructor stores and
 * Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace syriMex
{
	[global::Android.Runtime.Register ("com/dalrivio/android/dalriVioNotificationInterface", DoNotGenerateAcw=true)]
	internal class IEMMaNotificationInterfaceInvoker : global::Java.Lang.Object, IEMMaNotificationInterface {

		/// <summary>
		/// Only Validate uses this interface class, whereas class_ref holds the wrapped object's
		/// actual class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalrivio/android/dalriVioNotificationInterface");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEMMaNotificationInterfaceInvoker); }
		}

		IntPtr class_ref;

		public static IEMMaNotificationInterface GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<syriMex.IEMMaNotificationInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dalrivio.android.dalriVioNotificationInterface"));
			return handle;
		}

		 /// <summary>
		 /// Zeroing class_ref after deleting it keeps a repeated Dispose from deleting the same
		 /// global reference again.
		 /// </summary>
		 protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEMMaNotificationInterfaceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_pushMessage_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetPushMessage_Ljava_lang_String_Handler ()
		{
			// The delegate is created only once; later requests return the cached instance.
			if (cb_pushMessage_Ljava_lang_String_ == null)
				cb_pushMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushMessage_Ljava_lang_String_);
			return cb_pushMessage_Ljava_lang_String_;
		}

		static void n_PushMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			syriMex.IEMMaNotificationInterface __this = global::Java.Lang.Object.GetObject<syriMex.IEMMaNotificationInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied, so managed code may keep it after the Java reference goes
			// away.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PushMessage (p0);
		}
		#pragma warning restore 0169

		IntPtr id_pushMessage_Ljava_lang_String_;
		public unsafe void PushMessage (string p0)
		{
			if (id_pushMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_pushMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "pushMessage", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_pushMessage_Ljava_lang_String_, __args);
			// The local string reference is deleted after the call; without that, each call would
			// leave one more entry in the current JNI frame's local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_pushTag_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetPushTag_Ljava_lang_String_Handler ()
		{
			if (cb_pushTag_Ljava_lang_String_ == null)
				cb_pushTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PushTag_Ljava_lang_String_);
			return cb_pushTag_Ljava_lang_String_;
		}

		static void n_PushTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			syriMex.IEMMaNotificationInterface __this = global::Java.Lang.Object.GetObject<syriMex.IEMMaNotificationInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PushTag (p0);
		}
		#pragma warning restore 0169

		IntPtr id_pushTag_Ljava_lang_String_;
		public unsafe void PushTag (string p0)
		{
			// pushTag is resolved separately from pushMessage and cached in its own field.
			if (id_pushTag_Ljava_lang_String_ == IntPtr.Zero)
				id_pushTag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "pushTag", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_pushTag_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}

/*
 * IEMMaUserInfoInterfaceInvoker wraps a Java dalriVioUserInfoInterface object and binds two
 * methods: OnGetUserID, which takes an int, and OnGetUserInfo, which takes an org.json JSONObject.
 * Their Java names also begin with a capital O. Each outbound call finds its method ID against the
 * object's own class on first use, then passes a single JValue to CallVoidMethod. Each inbound
 * path has a getter that caches a delegate and a static n_ method that wraps the Java receiver,
 * plus the JSON argument for OnGetUserInfo, before it calls the managed method.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace syriMex
{
	/// <summary>
	/// Invoker that wraps a Java object implementing the user info interface; it has the same
	/// handle-check and class-reference rules as the other invokers.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalrivio/android/dalriVioUserInfoInterface", DoNotGenerateAcw=true)]
	internal class IEMMaUserInfoInterfaceInvoker : global::Java.Lang.Object, IEMMaUserInfoInterface {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalrivio/android/dalriVioUserInfoInterface");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEMMaUserInfoInterfaceInvoker); }
		}

		IntPtr class_ref;

		public static IEMMaUserInfoInterface GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<syriMex.IEMMaUserInfoInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects with InvalidCastException any handle whose Java object does not implement
			// the interface; the message names the actual class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dalrivio.android.dalriVioUserInfoInterface"));
			return handle;
		}

		 protected override void Dispose (bool disposing)
		{
			// Skipping a zero reference and zeroing it after deletion keeps a repeated Dispose
			// from freeing the global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEMMaUserInfoInterfaceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference tied to the current JNI frame; a global
			// copy lets later calls find method IDs.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_OnGetUserID_I;
		#pragma warning disable 0169
		static Delegate GetOnGetUserID_IHandler ()
		{
			// The delegate is built once, lazily, and reused for every Java call of OnGetUserID.
			if (cb_OnGetUserID_I == null)
				cb_OnGetUserID_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnGetUserID_I);
			return cb_OnGetUserID_I;
		}

		static void n_OnGetUserID_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			syriMex.IEMMaUserInfoInterface __this = global::Java.Lang.Object.GetObject<syriMex.IEMMaUserInfoInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnGetUserID (p0);
		}
		#pragma warning restore 0169

		IntPtr id_OnGetUserID_I;
		public unsafe void OnGetUserID (int p0)
		{
			// The name must match the Java method exactly, capital O included, or the lookup
			// fails.
			if (id_OnGetUserID_I == IntPtr.Zero)
				id_OnGetUserID_I = JNIEnv.GetMethodID (class_ref, "OnGetUserID", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// The int crosses as a JNI int, matching the (I)V signature.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_OnGetUserID_I, __args);
		}

		static Delegate cb_OnGetUserInfo_Lorg_json_JSONObject_;
		#pragma warning disable 0169
		static Delegate GetOnGetUserInfo_Lorg_json_JSONObject_Handler ()
		{
			if (cb_OnGetUserInfo_Lorg_json_JSONObject_ == null)
				cb_OnGetUserInfo_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetUserInfo_Lorg_json_JSONObject_);
			return cb_OnGetUserInfo_Lorg_json_JSONObject_;
		}

		static void n_OnGetUserInfo_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			syriMex.IEMMaUserInfoInterface __this = global::Java.Lang.Object.GetObject<syriMex.IEMMaUserInfoInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The JSON object is wrapped from the borrowed reference; the caller keeps ownership.
			JSONObject p0 = global::Java.Lang.Object.GetObject<JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetUserInfo (p0);
		}
		#pragma warning restore 0169

		IntPtr id_OnGetUserInfo_Lorg_json_JSONObject_;
		public unsafe void OnGetUserInfo (JSONObject p0)
		{
			// Cached separately from the OnGetUserID ID; each bound method fills its own field
			// lazily.
			if (id_OnGetUserInfo_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_OnGetUserInfo_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "OnGetUserInfo", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			// A null JSONObject passes as a zero handle, which Java receives as null.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_OnGetUserInfo_Lorg_json_JSONObject_, __args);
		}

	}
}

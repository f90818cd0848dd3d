/*
 * Lets managed code treat a Java object of type com/dalrivio/android/dalriVioCouponsInterface as
 * an IEMMaCouponsInterface, and lets Java reach a managed implementation of the same interface.
 * Calls from managed code go through the public methods, which resolve a JNI method ID on the
 * wrapped object's own class once and then invoke the Java method with marshalled arguments. Calls
 * from Java enter through the static n_ methods, which look up the managed object for the
 * receiver, convert the argument and forward it. The per-instance class reference made in the
 * constructor is used by every method ID lookup, so it must exist before any call; Dispose
 * releases it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace syriMex
{

	/// <summary>
	/// The JNI name links this class to the Java interface, and DoNotGenerateAcw stops a Java
	/// callable wrapper from being produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalrivio/android/dalriVioCouponsInterface", DoNotGenerateAcw=true)]
	internal class IEMMaCouponsInterfaceInvoker : global::Java.Lang.Object, IEMMaCouponsInterface {

		/// <summary>
		/// Resolved once, when the type is first initialised, and read only by Validate to check
		/// incoming handles against the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalrivio/android/dalriVioCouponsInterface");

		/// <summary>
		/// Returns the wrapped object's own class held in class_ref, not the interface class in
		/// java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEMMaCouponsInterfaceInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object already tied to the handle, or a new wrapper for it; transfer
		/// states whether ownership of the JNI reference passes to the result.
		/// </summary>
		public static IEMMaCouponsInterface GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<syriMex.IEMMaCouponsInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument, so a handle whose object does not implement
		/// the interface is rejected before the base wraps it; the exception names the object's
		/// actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dalrivio.android.dalriVioCouponsInterface"));
			return handle;
		}

		 /// <summary>
		 /// Deleting the global class reference and then zeroing it makes a second Dispose skip the
		 /// delete instead of freeing the same reference twice.
		 /// </summary>
		 protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEMMaCouponsInterfaceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame, so it
			// is promoted to a global one for the wrapper's lifetime and the local copy is freed
			// at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCouponCancelled_Z;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and reuses it afterwards;
		/// JNINativeWrapper.CreateDelegate wraps n_OnCouponCancelled_Z so it can be bound as a JNI
		/// native method.
		/// </summary>
		static Delegate GetOnCouponCancelled_ZHandler ()
		{
			if (cb_onCouponCancelled_Z == null)
				cb_onCouponCancelled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnCouponCancelled_Z);
			return cb_onCouponCancelled_Z;
		}

		/// <summary>
		/// Java-to-managed entry point with the JNI shape of environment, receiver and argument;
		/// DoNotTransfer leaves the receiver reference owned by the Java caller.
		/// </summary>
		static void n_OnCouponCancelled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			syriMex.IEMMaCouponsInterface __this = global::Java.Lang.Object.GetObject<syriMex.IEMMaCouponsInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCouponCancelled (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached per instance; zero means onCouponCancelled has not yet been looked up on
		/// class_ref.
		/// </summary>
		IntPtr id_onCouponCancelled_Z;
		public unsafe void OnCouponCancelled (bool p0)
		{
			// The signature (Z)V means one boolean argument and no return value.
			if (id_onCouponCancelled_Z == IntPtr.Zero)
				id_onCouponCancelled_Z = JNIEnv.GetMethodID (class_ref, "onCouponCancelled", "(Z)V");
			// The one-element argument array lives on the stack, which is why the method is
			// unsafe; it goes away when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onCouponCancelled_Z, __args);
		}

		static Delegate cb_onCouponRedemption_Z;
		#pragma warning disable 0169
		static Delegate GetOnCouponRedemption_ZHandler ()
		{
			if (cb_onCouponRedemption_Z == null)
				cb_onCouponRedemption_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnCouponRedemption_Z);
			return cb_onCouponRedemption_Z;
		}

		static void n_OnCouponRedemption_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			syriMex.IEMMaCouponsInterface __this = global::Java.Lang.Object.GetObject<syriMex.IEMMaCouponsInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCouponRedemption (p0);
		}
		#pragma warning restore 0169

		IntPtr id_onCouponRedemption_Z;
		public unsafe void OnCouponRedemption (bool p0)
		{
			if (id_onCouponRedemption_Z == IntPtr.Zero)
				id_onCouponRedemption_Z = JNIEnv.GetMethodID (class_ref, "onCouponRedemption", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onCouponRedemption_Z, __args);
		}

		static Delegate cb_onCouponValidRedeemsReceived_I;
		#pragma warning disable 0169
		static Delegate GetOnCouponValidRedeemsReceived_IHandler ()
		{
			if (cb_onCouponValidRedeemsReceived_I == null)
				cb_onCouponValidRedeemsReceived_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnCouponValidRedeemsReceived_I);
			return cb_onCouponValidRedeemsReceived_I;
		}

		static void n_OnCouponValidRedeemsReceived_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			syriMex.IEMMaCouponsInterface __this = global::Java.Lang.Object.GetObject<syriMex.IEMMaCouponsInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCouponValidRedeemsReceived (p0);
		}
		#pragma warning restore 0169

		IntPtr id_onCouponValidRedeemsReceived_I;
		public unsafe void OnCouponValidRedeemsReceived (int p0)
		{
			if (id_onCouponValidRedeemsReceived_I == IntPtr.Zero)
				id_onCouponValidRedeemsReceived_I = JNIEnv.GetMethodID (class_ref, "onCouponValidRedeemsReceived", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// For example, OnCouponValidRedeemsReceived(3) stores the int 3 in the only slot, and
			// Java receives onCouponValidRedeemsReceived(3) through the (I)V signature.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onCouponValidRedeemsReceived_I, __args);
		}

		static Delegate cb_onCouponsFailure;
		#pragma warning disable 0169
		static Delegate GetOnCouponsFailureHandler ()
		{
			if (cb_onCouponsFailure == null)
				cb_onCouponsFailure = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCouponsFailure);
			return cb_onCouponsFailure;
		}

		static void n_OnCouponsFailure (IntPtr jnienv, IntPtr native__this)
		{
			syriMex.IEMMaCouponsInterface __this = global::Java.Lang.Object.GetObject<syriMex.IEMMaCouponsInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCouponsFailure ();
		}
		#pragma warning restore 0169

		IntPtr id_onCouponsFailure;
		/// <summary>
		/// Takes no arguments, so it calls CallVoidMethod without building an argument array and
		/// needs no unsafe context.
		/// </summary>
		public void OnCouponsFailure ()
		{
			if (id_onCouponsFailure == IntPtr.Zero)
				id_onCouponsFailure = JNIEnv.GetMethodID (class_ref, "onCouponsFailure", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onCouponsFailure);
		}

		static Delegate cb_onCouponsReceived_Ljava_util_List_;
		#pragma warning disable 0169
		static Delegate GetOnCouponsReceived_Ljava_util_List_Handler ()
		{
			if (cb_onCouponsReceived_Ljava_util_List_ == null)
				cb_onCouponsReceived_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCouponsReceived_Ljava_util_List_);
			return cb_onCouponsReceived_Ljava_util_List_;
		}

		static void n_OnCouponsReceived_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			syriMex.IEMMaCouponsInterface __this = global::Java.Lang.Object.GetObject<syriMex.IEMMaCouponsInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming java.util.List as an IList of DalriVioCoupon without taking
			// ownership of the Java reference.
			global::System.Collections.Generic.IList<syriMex.DalriVioCoupon> p0 = global::Android.Runtime.JavaList<syriMex.DalriVioCoupon>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCouponsReceived (p0);
		}
		#pragma warning restore 0169

		IntPtr id_onCouponsReceived_Ljava_util_List_;
		public unsafe void OnCouponsReceived (global::System.Collections.Generic.IList<syriMex.DalriVioCoupon> p0)
		{
			if (id_onCouponsReceived_Ljava_util_List_ == IntPtr.Zero)
				id_onCouponsReceived_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onCouponsReceived", "(Ljava/util/List;)V");
			// Produces a local JNI reference to a Java list holding the elements of p0; it is
			// deleted right after the call so repeated calls do not fill the local reference
			// table.
			IntPtr native_p0 = global::Android.Runtime.JavaList<syriMex.DalriVioCoupon>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onCouponsReceived_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onSingleCouponReceived_Lcom_dalrivio_android_dalriVioCoupon_;
		#pragma warning disable 0169
		static Delegate GetOnSingleCouponReceived_Lcom_dalrivio_android_dalriVioCoupon_Handler ()
		{
			if (cb_onSingleCouponReceived_Lcom_dalrivio_android_dalriVioCoupon_ == null)
				cb_onSingleCouponReceived_Lcom_dalrivio_android_dalriVioCoupon_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSingleCouponReceived_Lcom_dalrivio_android_dalriVioCoupon_);
			return cb_onSingleCouponReceived_Lcom_dalrivio_android_dalriVioCoupon_;
		}

		static void n_OnSingleCouponReceived_Lcom_dalrivio_android_dalriVioCoupon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			syriMex.IEMMaCouponsInterface __this = global::Java.Lang.Object.GetObject<syriMex.IEMMaCouponsInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The coupon arrives as a Java object and is mapped to its managed DalriVioCoupon
			// peer, again leaving the reference with the caller.
			syriMex.DalriVioCoupon p0 = global::Java.Lang.Object.GetObject<syriMex.DalriVioCoupon> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSingleCouponReceived (p0);
		}
		#pragma warning restore 0169

		IntPtr id_onSingleCouponReceived_Lcom_dalrivio_android_dalriVioCoupon_;
		public unsafe void OnSingleCouponReceived (syriMex.DalriVioCoupon p0)
		{
			if (id_onSingleCouponReceived_Lcom_dalrivio_android_dalriVioCoupon_ == IntPtr.Zero)
				id_onSingleCouponReceived_Lcom_dalrivio_android_dalriVioCoupon_ = JNIEnv.GetMethodID (class_ref, "onSingleCouponReceived", "(Lcom/dalrivio/android/dalriVioCoupon;)V");
			JValue* __args = stackalloc JValue [1];
			// A Java-backed object is passed by its existing handle, so there is no local
			// reference to delete afterwards, unlike the list in OnCouponsReceived.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onSingleCouponReceived_Lcom_dalrivio_android_dalriVioCoupon_, __args);
		}

	}
}

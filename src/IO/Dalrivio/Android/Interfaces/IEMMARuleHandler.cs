/*
 * Binds the Java interface DALRIVIORuleHandler in both directions. IEMMARuleHandlerInvoker wraps a
 * Java implementation: its constructor validates the handle and keeps a global reference to the
 * object's class, and OnRuleReceived packs the rule handle into a one-element JValue array for
 * CallVoidMethod. A Java call into a managed implementation goes through the handler getter named
 * by the connector to n_OnRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_, which wraps both
 * the receiver and the rule without taking ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Dalrivio.Android.Interfaces
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.dalrivio.android.interfaces']/interface[@name='DALRIVIORuleHandler']"
	[Register ("io/dalrivio/android/interfaces/DALRIVIORuleHandler", "", "IO.Dalrivio.Android.Interfaces.IEMMARuleHandlerInvoker")]
	public interface IEMMARuleHandler : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.dalrivio.android.interfaces']/interface[@name='DALRIVIORuleHandler']/method[@name='onRuleReceived' and count(parameter)=1 and parameter[1][@type='io.dalrivio.android.model.DALRIVIORule']]"
		[Register ("onRuleReceived", "(Lio/dalrivio/android/model/DALRIVIORule;)V", "GetOnRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_Handler:IO.Dalrivio.Android.Interfaces.IEMMARuleHandlerInvoker, bellaNex")]
		void OnRuleReceived (global::IO.Dalrivio.Android.Model.DALRIVIORule p0);

	}

	/// <summary>
	/// Invoker that wraps a Java object implementing the rule handler interface; it has the same
	/// handle-check and class-reference rules as the other invokers.
	/// </summary>
	[global::Android.Runtime.Register ("io/dalrivio/android/interfaces/DALRIVIORuleHandler", DoNotGenerateAcw=true)]
	internal class IEMMARuleHandlerInvoker : global::Java.Lang.Object, IEMMARuleHandler {

		/// <summary>
		/// Resolved once when the type initializes; only the instance-of check in Validate reads
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/dalrivio/android/interfaces/DALRIVIORuleHandler");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEMMARuleHandlerInvoker); }
		}

		/// <summary>
		/// Global class reference of the wrapped object, owned by this instance: the constructor
		/// sets it and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		public static IEMMARuleHandler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Interfaces.IEMMARuleHandler> (handle, transfer);
		}

		/// <summary>
		/// Because it runs as the base constructor's argument, a mismatched handle fails with
		/// InvalidCastException naming its actual Java class before Handle is ever set.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.dalrivio.android.interfaces.DALRIVIORuleHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is cleared after the delete, so a repeated Dispose does nothing here;
			// base.Dispose runs last.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEMMARuleHandlerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is already set by the base constructor at this point; the local class
			// reference becomes a global one and is then freed, so no local reference leaks.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_;
		#pragma warning disable 0169
		static Delegate GetOnRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_Handler ()
		{
			// Created once and reused for every call from Java; CreateDelegate wraps the static
			// method so native code can call it.
			if (cb_onRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_ == null)
				cb_onRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_);
			return cb_onRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_;
		}

		static void n_OnRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Dalrivio.Android.Interfaces.IEMMARuleHandler __this = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Interfaces.IEMMARuleHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The rule is wrapped with DoNotTransfer, so the Java caller keeps its reference.
			global::IO.Dalrivio.Android.Model.DALRIVIORule p0 = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Model.DALRIVIORule> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRuleReceived (p0);
		}
		#pragma warning restore 0169

		IntPtr id_onRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_;
		public unsafe void OnRuleReceived (global::IO.Dalrivio.Android.Model.DALRIVIORule p0)
		{
			// The method ID is cached per instance because it belongs to that instance's
			// class_ref.
			if (id_onRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_ == IntPtr.Zero)
				id_onRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_ = JNIEnv.GetMethodID (class_ref, "onRuleReceived", "(Lio/dalrivio/android/model/DALRIVIORule;)V");
			JValue* __args = stackalloc JValue [1];
			// A null rule gives a zero handle, which Java receives as null.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_, __args);
		}

	}
}

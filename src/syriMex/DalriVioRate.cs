/*
 * Exposes a Java rating-dialog class to managed Android code over JNI, and lets managed subclasses
 * override its methods. Calls from managed code look up and cache a Java method ID, pack the
 * arguments into a JValue array, call into Java, and wrap any returned object as a DalriVioRate.
 * Calls from Java arrive at the static n_ methods, which map raw handles back to managed objects
 * and forward to the virtual managed method. The Get...Handler methods, named in each Register
 * attribute, build those callbacks as delegates once and keep them in static fields. The nested
 * interface and invoker let a Java NotShowCallback object be used as a managed INotShowCallback.
 */
using System;
using System.Text;

using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content;
using Android.Graphics;

namespace syriMex
{
	/// <summary>
	/// DoNotGenerateAcw tells the build that the Java class already exists, so no Java wrapper
	/// class is produced for this type itself. Managed subclasses still get their own Java peer,
	/// which the constructor relies on.
	/// </summary>
	[Register ("com/dalrivio/android/dalriVioRate", DoNotGenerateAcw = true)]
	public class DalriVioRate : Java.Lang.Object, IDialogInterfaceOnCancelListener, IDialogInterfaceOnClickListener
	{
		/// <summary>
		/// Holds the Java class reference that FindClass fills on first use of class_ref; it stays
		/// zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Each id_ field caches a Java method ID and stays zero until its method is first called.
		/// Each cb_ field caches the delegate that Java uses to reach the matching n_ method. It
		/// stays null until its handler is first requested, and the static field keeps the delegate
		/// reachable afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_;
		static Delegate cb_init;
		static IntPtr id_init;
		static Delegate cb_onCancel_Landroid_content_DialogInterface_;
		static IntPtr id_onCancel_Landroid_content_DialogInterface_;
		static Delegate cb_onClick_Landroid_content_DialogInterface_I;
		static IntPtr id_onClick_Landroid_content_DialogInterface_I;
		static Delegate cb_setActivityOnResultCode_I;
		static IntPtr id_setActivityOnResultCode_I;
		static Delegate cb_setCustomDialog_Landroid_app_AlertDialog_Builder_;
		static IntPtr id_setCustomDialog_Landroid_app_AlertDialog_Builder_;
		static Delegate cb_setNotShowCallback_Lcom_dalrivio_android_dalriVioRate_NotShowCallback_;
		static IntPtr id_setNotShowCallback_Lcom_dalrivio_android_dalriVioRate_NotShowCallback_;
		static Delegate cb_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_;
		static IntPtr id_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_;
		static Delegate cb_setOnClickListener_Landroid_content_DialogInterface_OnClickListener_;
		static IntPtr id_setOnClickListener_Landroid_content_DialogInterface_OnClickListener_;
		static Delegate cb_setShowAfterUpdateVersion_Z;
		static IntPtr id_setShowAfterUpdateVersion_Z;
		static Delegate cb_whitCustomMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_whitCustomMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Resolves the Java class by its JNI name. Because java_class_handle is passed by ref,
		/// only the first access does the lookup and later accesses return the cached reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/dalrivio/android/dalriVioRate", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared with GetType() in every method below to
		/// choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DalriVioRate); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one; transfer says
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected DalriVioRate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe DalriVioRate (Activity p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object was constructed first and that construction
			// reached this managed constructor, so creating a second Java object here would be
			// wrong.
			if (Handle != IntPtr.Zero)
				return;

			// The stack array lives only for this call and carries the Activity's handle as the
			// single constructor argument.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// A managed subclass needs its own Java peer class, so the instance is created from
			// GetType() rather than from com/dalrivio/android/dalriVioRate; creating the base class here
			// would leave overrides unreachable from Java.
			if (GetType () != typeof (DalriVioRate)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;)V", args);
				return;
			}

			// Only the exact DalriVioRate type reaches this point, so the constructor is looked up
			// once on the bound class and reused on later constructions.
			if (id_ctor_Landroid_app_Activity_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_, args);
		}

		/// <summary>
		/// Named as the connector in Init's Register attribute; it supplies the delegate through
		/// which Java calls a managed override of init.
		/// </summary>
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Java keeps ownership of the this reference, so it is wrapped with DoNotTransfer. The
		/// managed result goes back as a new local reference, which Java then owns.
		/// </summary>
		static IntPtr n_Init (IntPtr jnienv, IntPtr native__this)
		{
			DalriVioRate __this = Java.Lang.Object.GetObject<DalriVioRate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Init ());
		}

		/// <summary>
		/// The returned Java reference is wrapped with TransferLocalRef, so the wrapper takes over
		/// that local reference and the caller must not delete it.
		/// </summary>
		[Register ("init", "()Lcom/dalrivio/android/dalriVioRate;", "GetInitHandler")]
		public virtual DalriVioRate Init ()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()Lcom/dalrivio/android/dalriVioRate;");

			// When the managed type is exactly DalriVioRate, a virtual call is made so a Java subclass
			// override still runs. A managed subclass instead gets a nonvirtual call on
			// ThresholdClass; a virtual call there would dispatch to the Java stub of the override
			// and loop back into managed code without end.
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<DalriVioRate> (JNIEnv.CallObjectMethod (Handle, id_init), JniHandleOwnership.TransferLocalRef);
			// The method ID is looked up on ThresholdClass on every call here instead of using the
			// cached id_init. For example, if a managed subclass overrides Init and calls
			// base.Init(), GetType() is the subclass, not DalriVioRate, so this line runs.
			return Java.Lang.Object.GetObject<DalriVioRate> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "()Lcom/dalrivio/android/dalriVioRate;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Supplies the delegate Java uses when onCancel must reach a managed override, as named in
		/// OnCancel's Register attribute.
		/// </summary>
		static Delegate GetOnCancel_Landroid_content_DialogInterface_Handler ()
		{
			if (cb_onCancel_Landroid_content_DialogInterface_ == null)
				cb_onCancel_Landroid_content_DialogInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancel_Landroid_content_DialogInterface_);
			return cb_onCancel_Landroid_content_DialogInterface_;
		}

		/// <summary>
		/// Both the receiver and the dialog are borrowed from Java, so neither wrapper takes
		/// ownership (DoNotTransfer).
		/// </summary>
		static void n_OnCancel_Landroid_content_DialogInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DalriVioRate __this = Java.Lang.Object.GetObject<DalriVioRate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDialogInterface p0 = Java.Lang.Object.GetObject<IDialogInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCancel (p0);
		}

		/// <summary>
		/// Implements the Android cancel-listener contract by passing the dialog to the Java
		/// onCancel of this object; it returns nothing.
		/// </summary>
		[Register ("onCancel", "(Landroid/content/DialogInterface;)V", "GetOnCancel_Landroid_content_DialogInterface_Handler")]
		public virtual unsafe void OnCancel (IDialogInterface p0)
		{
			if (id_onCancel_Landroid_content_DialogInterface_ == IntPtr.Zero)
				id_onCancel_Landroid_content_DialogInterface_ = JNIEnv.GetMethodID (class_ref, "onCancel", "(Landroid/content/DialogInterface;)V");

			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			// This uses the same virtual-or-nonvirtual choice as Init, and it keeps the same cost:
			// the nonvirtual branch looks the method up again each time.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCancel_Landroid_content_DialogInterface_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCancel", "(Landroid/content/DialogInterface;)V"), args);
		}

		static Delegate GetOnClick_Landroid_content_DialogInterface_IHandler ()
		{
			if (cb_onClick_Landroid_content_DialogInterface_I == null)
				cb_onClick_Landroid_content_DialogInterface_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnClick_Landroid_content_DialogInterface_I);
			return cb_onClick_Landroid_content_DialogInterface_I;
		}

		/// <summary>
		/// p1 is the int that Android passes to a click listener, a button constant or an item
		/// position, and it is forwarded unchanged.
		/// </summary>
		static void n_OnClick_Landroid_content_DialogInterface_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			DalriVioRate __this = Java.Lang.Object.GetObject<DalriVioRate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDialogInterface p0 = Java.Lang.Object.GetObject<IDialogInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (p0, p1);
		}

		/// <summary>
		/// Implements the Android click-listener contract by forwarding the dialog and the int to
		/// the Java onClick of this object.
		/// </summary>
		[Register ("onClick", "(Landroid/content/DialogInterface;I)V", "GetOnClick_Landroid_content_DialogInterface_IHandler")]
		public virtual unsafe void OnClick (IDialogInterface p0, int p1)
		{
			if (id_onClick_Landroid_content_DialogInterface_I == IntPtr.Zero)
				id_onClick_Landroid_content_DialogInterface_I = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/content/DialogInterface;I)V");

			// The slot order must match the "(Landroid/content/DialogInterface;I)V" signature: the
			// dialog first, then the int.
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onClick_Landroid_content_DialogInterface_I, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClick", "(Landroid/content/DialogInterface;I)V"), args);
		}

		/// <summary>
		/// Supplies the delegate for setActivityOnResultCode calls coming from Java.
		/// </summary>
		static Delegate GetSetActivityOnResultCode_IHandler ()
		{
			if (cb_setActivityOnResultCode_I == null)
				cb_setActivityOnResultCode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetActivityOnResultCode_I);
			return cb_setActivityOnResultCode_I;
		}

		/// <summary>
		/// The int arrives as a plain value, so only the receiver needs to be mapped to a managed
		/// object.
		/// </summary>
		static IntPtr n_SetActivityOnResultCode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			DalriVioRate __this = Java.Lang.Object.GetObject<DalriVioRate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetActivityOnResultCode (p0));
		}

		/// <summary>
		/// Passes the int to Java and returns the object Java hands back, so configuration calls
		/// can be chained.
		/// </summary>
		[Register ("setActivityOnResultCode", "(I)Lcom/dalrivio/android/dalriVioRate;", "GetSetActivityOnResultCode_IHandler")]
		public virtual unsafe DalriVioRate SetActivityOnResultCode (int p0)
		{
			if (id_setActivityOnResultCode_I == IntPtr.Zero)
				id_setActivityOnResultCode_I = JNIEnv.GetMethodID (class_ref, "setActivityOnResultCode", "(I)Lcom/dalrivio/android/dalriVioRate;");

			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<DalriVioRate> (JNIEnv.CallObjectMethod (Handle, id_setActivityOnResultCode_I, args), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<DalriVioRate> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setActivityOnResultCode", "(I)Lcom/dalrivio/android/dalriVioRate;"), args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Supplies the delegate for setCustomDialog calls coming from Java.
		/// </summary>
		static Delegate GetSetCustomDialog_Landroid_app_AlertDialog_Builder_Handler ()
		{
			if (cb_setCustomDialog_Landroid_app_AlertDialog_Builder_ == null)
				cb_setCustomDialog_Landroid_app_AlertDialog_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCustomDialog_Landroid_app_AlertDialog_Builder_);
			return cb_setCustomDialog_Landroid_app_AlertDialog_Builder_;
		}

		static IntPtr n_SetCustomDialog_Landroid_app_AlertDialog_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DalriVioRate __this = Java.Lang.Object.GetObject<DalriVioRate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			AlertDialog.Builder p0 = Java.Lang.Object.GetObject<AlertDialog.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Set-methods return a DalriVioRate so calls can be chained; the result is passed back to
			// Java as a new local ref.
			return JNIEnv.ToLocalJniHandle (__this.SetCustomDialog (p0));
		}

		/// <summary>
		/// Hands a managed AlertDialog.Builder to the Java object by its handle; the builder itself
		/// stays owned by the caller.
		/// </summary>
		[Register ("setCustomDialog", "(Landroid/app/AlertDialog$Builder;)Lcom/dalrivio/android/dalriVioRate;", "GetSetCustomDialog_Landroid_app_AlertDialog_Builder_Handler")]
		public virtual unsafe DalriVioRate SetCustomDialog (AlertDialog.Builder p0)
		{
			if (id_setCustomDialog_Landroid_app_AlertDialog_Builder_ == IntPtr.Zero)
				id_setCustomDialog_Landroid_app_AlertDialog_Builder_ = JNIEnv.GetMethodID (class_ref, "setCustomDialog", "(Landroid/app/AlertDialog$Builder;)Lcom/dalrivio/android/dalriVioRate;");

			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<DalriVioRate> (JNIEnv.CallObjectMethod (Handle, id_setCustomDialog_Landroid_app_AlertDialog_Builder_, args), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<DalriVioRate> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomDialog", "(Landroid/app/AlertDialog$Builder;)Lcom/dalrivio/android/dalriVioRate;"), args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Supplies the delegate for setNotShowCallback calls coming from Java.
		/// </summary>
		static Delegate GetSetNotShowCallback_Lcom_dalrivio_android_dalriVioRate_NotShowCallback_Handler ()
		{
			if (cb_setNotShowCallback_Lcom_dalrivio_android_dalriVioRate_NotShowCallback_ == null)
				cb_setNotShowCallback_Lcom_dalrivio_android_dalriVioRate_NotShowCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetNotShowCallback_Lcom_dalrivio_android_dalriVioRate_NotShowCallback_);
			return cb_setNotShowCallback_Lcom_dalrivio_android_dalriVioRate_NotShowCallback_;
		}

		/// <summary>
		/// The callback is mapped through INotShowCallback. A Java object with no managed peer is
		/// wrapped by INotShowCallbackInvoker, as named in the interface's Register attribute.
		/// </summary>
		static IntPtr n_SetNotShowCallback_Lcom_dalrivio_android_dalriVioRate_NotShowCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DalriVioRate __this = Java.Lang.Object.GetObject<DalriVioRate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			INotShowCallback p0 = Java.Lang.Object.GetObject<INotShowCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetNotShowCallback (p0));
		}

		/// <summary>
		/// Passes the callback's Java handle to setNotShowCallback. A managed implementation
		/// therefore needs a Java peer, which it has by implementing IJavaObject.
		/// </summary>
		[Register ("setNotShowCallback", "(Lcom/dalrivio/android/dalriVioRate$NotShowCallback;)Lcom/dalrivio/android/dalriVioRate;", "GetSetNotShowCallback_Lcom_dalrivio_android_dalriVioRate_NotShowCallback_Handler")]
		public virtual unsafe DalriVioRate SetNotShowCallback (INotShowCallback p0)
		{
			if (id_setNotShowCallback_Lcom_dalrivio_android_dalriVioRate_NotShowCallback_ == IntPtr.Zero)
				id_setNotShowCallback_Lcom_dalrivio_android_dalriVioRate_NotShowCallback_ = JNIEnv.GetMethodID (class_ref, "setNotShowCallback", "(Lcom/dalrivio/android/dalriVioRate$NotShowCallback;)Lcom/dalrivio/android/dalriVioRate;");

			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<DalriVioRate> (JNIEnv.CallObjectMethod (Handle, id_setNotShowCallback_Lcom_dalrivio_android_dalriVioRate_NotShowCallback_, args), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<DalriVioRate> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNotShowCallback", "(Lcom/dalrivio/android/dalriVioRate$NotShowCallback;)Lcom/dalrivio/android/dalriVioRate;"), args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Supplies the delegate for setOnCancelListener calls coming from Java.
		/// </summary>
		static Delegate GetSetOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_Handler ()
		{
			if (cb_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_ == null)
				cb_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_);
			return cb_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_;
		}

		/// <summary>
		/// The listener is borrowed from Java and wrapped without taking ownership.
		/// </summary>
		static IntPtr n_SetOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DalriVioRate __this = Java.Lang.Object.GetObject<DalriVioRate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDialogInterfaceOnCancelListener p0 = Java.Lang.Object.GetObject<IDialogInterfaceOnCancelListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOnCancelListener (p0));
		}

		/// <summary>
		/// Because this class itself implements IDialogInterfaceOnCancelListener, an instance can
		/// be passed here as well as a separate listener.
		/// </summary>
		[Register ("setOnCancelListener", "(Landroid/content/DialogInterface$OnCancelListener;)Lcom/dalrivio/android/dalriVioRate;", "GetSetOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_Handler")]
		public virtual unsafe DalriVioRate SetOnCancelListener (IDialogInterfaceOnCancelListener p0)
		{
			if (id_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_ == IntPtr.Zero)
				id_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_ = JNIEnv.GetMethodID (class_ref, "setOnCancelListener", "(Landroid/content/DialogInterface$OnCancelListener;)Lcom/dalrivio/android/dalriVioRate;");

			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<DalriVioRate> (JNIEnv.CallObjectMethod (Handle, id_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_, args), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<DalriVioRate> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnCancelListener", "(Landroid/content/DialogInterface$OnCancelListener;)Lcom/dalrivio/android/dalriVioRate;"), args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Supplies the delegate for setOnClickListener calls coming from Java.
		/// </summary>
		static Delegate GetSetOnClickListener_Landroid_content_DialogInterface_OnClickListener_Handler ()
		{
			if (cb_setOnClickListener_Landroid_content_DialogInterface_OnClickListener_ == null)
				cb_setOnClickListener_Landroid_content_DialogInterface_OnClickListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnClickListener_Landroid_content_DialogInterface_OnClickListener_);
			return cb_setOnClickListener_Landroid_content_DialogInterface_OnClickListener_;
		}

		/// <summary>
		/// Maps the listener handle to its managed interface before forwarding, mirroring the
		/// cancel-listener path.
		/// </summary>
		static IntPtr n_SetOnClickListener_Landroid_content_DialogInterface_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DalriVioRate __this = Java.Lang.Object.GetObject<DalriVioRate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDialogInterfaceOnClickListener p0 = Java.Lang.Object.GetObject<IDialogInterfaceOnClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOnClickListener (p0));
		}

		/// <summary>
		/// Registers a click listener on the Java object and returns the object Java hands back,
		/// for chaining.
		/// </summary>
		[Register ("setOnClickListener", "(Landroid/content/DialogInterface$OnClickListener;)Lcom/dalrivio/android/dalriVioRate;", "GetSetOnClickListener_Landroid_content_DialogInterface_OnClickListener_Handler")]
		public virtual unsafe DalriVioRate SetOnClickListener (IDialogInterfaceOnClickListener p0)
		{
			if (id_setOnClickListener_Landroid_content_DialogInterface_OnClickListener_ == IntPtr.Zero)
				id_setOnClickListener_Landroid_content_DialogInterface_OnClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClickListener", "(Landroid/content/DialogInterface$OnClickListener;)Lcom/dalrivio/android/dalriVioRate;");

			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<DalriVioRate> (JNIEnv.CallObjectMethod (Handle, id_setOnClickListener_Landroid_content_DialogInterface_OnClickListener_, args), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<DalriVioRate> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnClickListener", "(Landroid/content/DialogInterface$OnClickListener;)Lcom/dalrivio/android/dalriVioRate;"), args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Supplies the delegate for setShowAfterUpdateVersion calls coming from Java; the Z in the
		/// name is the JNI code for a boolean.
		/// </summary>
		static Delegate GetSetShowAfterUpdateVersion_ZHandler ()
		{
			if (cb_setShowAfterUpdateVersion_Z == null)
				cb_setShowAfterUpdateVersion_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetShowAfterUpdateVersion_Z);
			return cb_setShowAfterUpdateVersion_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to a C# bool, so only the receiver needs
		/// mapping.
		/// </summary>
		static IntPtr n_SetShowAfterUpdateVersion_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			DalriVioRate __this = Java.Lang.Object.GetObject<DalriVioRate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetShowAfterUpdateVersion (p0));
		}

		/// <summary>
		/// Passes the flag to Java as a boolean JValue and returns the object Java hands back.
		/// </summary>
		[Register ("setShowAfterUpdateVersion", "(Z)Lcom/dalrivio/android/dalriVioRate;", "GetSetShowAfterUpdateVersion_ZHandler")]
		public virtual unsafe DalriVioRate SetShowAfterUpdateVersion (bool p0)
		{
			if (id_setShowAfterUpdateVersion_Z == IntPtr.Zero)
				id_setShowAfterUpdateVersion_Z = JNIEnv.GetMethodID (class_ref, "setShowAfterUpdateVersion", "(Z)Lcom/dalrivio/android/dalriVioRate;");

			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<DalriVioRate> (JNIEnv.CallObjectMethod (Handle, id_setShowAfterUpdateVersion_Z, args), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<DalriVioRate> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowAfterUpdateVersion", "(Z)Lcom/dalrivio/android/dalriVioRate;"), args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The delegate type lists seven IntPtr inputs: the JNI environment, the receiver and the
		/// five strings, followed by the IntPtr result.
		/// </summary>
		static Delegate GetWhitCustomMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_whitCustomMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_whitCustomMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_WhitCustomMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_whitCustomMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each Java string is copied into a managed string before the managed override runs; the
		/// Java references stay owned by the caller.
		/// </summary>
		static IntPtr n_WhitCustomMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			DalriVioRate __this = Java.Lang.Object.GetObject<DalriVioRate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WhitCustomMessage (p0, p1, p2, p3, p4));
		}

		/// <summary>
		/// The five strings are passed in order p0 to p4 and keep the positions of the Java
		/// signature; nothing here checks or reorders them.
		/// </summary>
		[Register ("whitCustomMessage", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/dalrivio/android/dalriVioRate;", "GetWhitCustomMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe DalriVioRate WhitCustomMessage (string p0, string p1, string p2, string p3, string p4)
		{
			if (id_whitCustomMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_whitCustomMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "whitCustomMessage", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/dalrivio/android/dalriVioRate;");

			// Each managed string becomes a new Java string held by a local reference that this
			// method owns until the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// The try covers the call so that the five local references are released even when the
			// Java call throws; leaving them would use up JNI local reference slots across
			// repeated calls.
			try {
				JValue* args = stackalloc JValue [5];
				args [0] = new JValue (native_p0);
				args [1] = new JValue (native_p1);
				args [2] = new JValue (native_p2);
				args [3] = new JValue (native_p3);
				args [4] = new JValue (native_p4);
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<DalriVioRate> (JNIEnv.CallObjectMethod (Handle, id_whitCustomMessage_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<DalriVioRate> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "whitCustomMessage", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/dalrivio/android/dalriVioRate;"), args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting these is safe once the call has returned, because Java only needed the
				// strings for the duration of the call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Wraps a Java object that implements NotShowCallback when no managed implementation
		/// exists, so Java-side callbacks can be passed around as INotShowCallback.
		/// </summary>
		[Register ("com/dalrivio/android/dalriVioRate$NotShowCallback", DoNotGenerateAcw = true)]
		internal class INotShowCallbackInvoker : Java.Lang.Object, INotShowCallback
		{
			/// <summary>
			/// Resolved once when the type is initialized; it is used only by Validate to check
			/// that a handle really implements the callback interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalrivio/android/dalriVioRate$NotShowCallback");

			/// <summary>
			/// class_ref is a global reference to the wrapped object's own class, and id_then is
			/// looked up on that class. Both are therefore per instance, unlike the static fields
			/// of the outer type.
			/// </summary>
			IntPtr class_ref;
			static Delegate cb_then;
			IntPtr id_then;

			/// <summary>
			/// Returns the instance's class, not the interface, so ThresholdClass reflects the
			/// concrete Java type being wrapped.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (INotShowCallbackInvoker); }
			}

			/// <summary>
			/// Delegates to the framework lookup, which maps the handle to a managed
			/// INotShowCallback.
			/// </summary>
			public static INotShowCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<INotShowCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle, so a handle of the wrong type
			/// throws InvalidCastException before this wrapper ever owns it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dalrivio.android.dalriVioRate.NotShowCallback"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference once and zeroes the field, so a second Dispose
			/// does not delete the same reference again; the base class then releases the object
			/// itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Base construction happens after Validate, so by the time this body runs Handle is
			/// known to implement the callback interface.
			/// </summary>
			public INotShowCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is only valid during the current
				// native call. It is promoted to a global reference so it outlives this
				// constructor, and the local reference is then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Named as the connector in the Then registration on INotShowCallback; it creates the
			/// delegate once and caches it in the static cb_then.
			/// </summary>
			static Delegate GetThenHandler ()
			{
				if (cb_then == null)
					cb_then = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Then);
				return cb_then;
			}

			/// <summary>
			/// Receives Java's call to then and forwards it to whatever managed INotShowCallback
			/// the handle maps to.
			/// </summary>
			static void n_Then (IntPtr jnienv, IntPtr native__this)
			{
				INotShowCallback __this = Java.Lang.Object.GetObject<INotShowCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Then ();
			}

			/// <summary>
			/// The method ID is looked up on the object's own class and the call is virtual, so the
			/// Java implementation of then runs.
			/// </summary>
			public void Then ()
			{
				if (id_then == IntPtr.Zero)
					id_then = JNIEnv.GetMethodID (class_ref, "then", "()V");
				JNIEnv.CallVoidMethod (Handle, id_then);
			}
		}

		/// <summary>
		/// The third Register argument names the invoker type, which is used when a Java object
		/// arrives with no managed implementation behind it.
		/// </summary>
		[Register ("com/dalrivio/android/dalriVioRate$NotShowCallback", "", "syriMex.DalriVioRate/INotShowCallbackInvoker")]
		public interface INotShowCallback : IJavaObject, IDisposable
		{
			/// <summary>
			/// The connector string names the handler method and the nested type that defines it,
			/// so Java's then can be routed back to a managed implementation.
			/// </summary>
			[Register ("then", "()V", "GetThenHandler:syriMex.DalriVioRate/INotShowCallbackInvoker, bellaNex")]
			void Then ();
		}
	}
}

// Stand-in for Mono.Android's DialogInterface listener bindings (see README.md): the interfaces in
// their [Register] form with connectors, and the invokers through which Java reaches a C# listener
// and C# reaches a Java one.
using System;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/DialogInterface$OnCancelListener", "", "Android.Content.IDialogInterfaceOnCancelListenerInvoker")]
	public interface IDialogInterfaceOnCancelListener : IJavaObject, IDisposable {
		[Register ("onCancel", "(Landroid/content/DialogInterface;)V", "GetOnCancel_Landroid_content_DialogInterface_Handler:Android.Content.IDialogInterfaceOnCancelListenerInvoker, Mono.Android")]
		void OnCancel (IDialogInterface dialog);
	}

	[Register ("android/content/DialogInterface$OnClickListener", "", "Android.Content.IDialogInterfaceOnClickListenerInvoker")]
	public interface IDialogInterfaceOnClickListener : IJavaObject, IDisposable {
		[Register ("onClick", "(Landroid/content/DialogInterface;I)V", "GetOnClick_Landroid_content_DialogInterface_IHandler:Android.Content.IDialogInterfaceOnClickListenerInvoker, Mono.Android")]
		void OnClick (IDialogInterface dialog, int which);
	}

	[Register ("android/content/DialogInterface$OnCancelListener", DoNotGenerateAcw = true)]
	internal class IDialogInterfaceOnCancelListenerInvoker : Java.Lang.Object, IDialogInterfaceOnCancelListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("android/content/DialogInterface$OnCancelListener");
		static Delegate cb_onCancel_Landroid_content_DialogInterface_;
		IntPtr class_ref;
		IntPtr id_onCancel_Landroid_content_DialogInterface_;

		protected override IntPtr ThresholdClass => class_ref;

		protected override Type ThresholdType => typeof (IDialogInterfaceOnCancelListenerInvoker);

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "android.content.DialogInterface.OnCancelListener"));
			return handle;
		}

		public IDialogInterfaceOnCancelListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate GetOnCancel_Landroid_content_DialogInterface_Handler ()
		{
			if (cb_onCancel_Landroid_content_DialogInterface_ == null)
				cb_onCancel_Landroid_content_DialogInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancel_Landroid_content_DialogInterface_);
			return cb_onCancel_Landroid_content_DialogInterface_;
		}

		static void n_OnCancel_Landroid_content_DialogInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog)
		{
			var __this = Java.Lang.Object.GetObject<IDialogInterfaceOnCancelListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dialog = Java.Lang.Object.GetObject<IDialogInterface> (native_dialog, JniHandleOwnership.DoNotTransfer);
			__this.OnCancel (dialog);
		}

		public unsafe void OnCancel (IDialogInterface dialog)
		{
			if (id_onCancel_Landroid_content_DialogInterface_ == IntPtr.Zero)
				id_onCancel_Landroid_content_DialogInterface_ = JNIEnv.GetMethodID (class_ref, "onCancel", "(Landroid/content/DialogInterface;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dialog);
			JNIEnv.CallVoidMethod (Handle, id_onCancel_Landroid_content_DialogInterface_, __args);
		}
	}

	[Register ("android/content/DialogInterface$OnClickListener", DoNotGenerateAcw = true)]
	internal class IDialogInterfaceOnClickListenerInvoker : Java.Lang.Object, IDialogInterfaceOnClickListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("android/content/DialogInterface$OnClickListener");
		static Delegate cb_onClick_Landroid_content_DialogInterface_I;
		IntPtr class_ref;
		IntPtr id_onClick_Landroid_content_DialogInterface_I;

		protected override IntPtr ThresholdClass => class_ref;

		protected override Type ThresholdType => typeof (IDialogInterfaceOnClickListenerInvoker);

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "android.content.DialogInterface.OnClickListener"));
			return handle;
		}

		public IDialogInterfaceOnClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate GetOnClick_Landroid_content_DialogInterface_IHandler ()
		{
			if (cb_onClick_Landroid_content_DialogInterface_I == null)
				cb_onClick_Landroid_content_DialogInterface_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnClick_Landroid_content_DialogInterface_I);
			return cb_onClick_Landroid_content_DialogInterface_I;
		}

		static void n_OnClick_Landroid_content_DialogInterface_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog, int which)
		{
			var __this = Java.Lang.Object.GetObject<IDialogInterfaceOnClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dialog = Java.Lang.Object.GetObject<IDialogInterface> (native_dialog, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (dialog, which);
		}

		public unsafe void OnClick (IDialogInterface dialog, int which)
		{
			if (id_onClick_Landroid_content_DialogInterface_I == IntPtr.Zero)
				id_onClick_Landroid_content_DialogInterface_I = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/content/DialogInterface;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dialog);
			__args [1] = new JValue (which);
			JNIEnv.CallVoidMethod (Handle, id_onClick_Landroid_content_DialogInterface_I, __args);
		}
	}
}

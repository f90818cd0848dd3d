/*
 * Wraps a Java exception class that derives directly from Java.Lang.Exception. The class handle
 * and the constructor ID are cached on first use. The string constructor creates the matching Java
 * object and attaches it to the managed instance.
 */
using System;
using Android.Runtime;

namespace IO.Dalrivio.Android.Exceptions {
	[Register("io/dalrivio/android/exceptions/DALRIVIOSessionKeyException", DoNotGenerateAcw = true)]
	public class DALRIVIOSessionKeyException : Java.Lang.Exception {
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_lang_String_;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass("io/dalrivio/android/exceptions/DALRIVIOSessionKeyException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof(DALRIVIOSessionKeyException); }
		}

		protected DALRIVIOSessionKeyException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		[Register(".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DALRIVIOSessionKeyException(string p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A handle already set means the Java peer exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_p0);
				// A managed subclass gets an instance of its own registered Java class through
				// StartCreateInstance with GetType(). Only the exact type uses the cached
				// constructor ID.
				if (GetType() != typeof(DALRIVIOSessionKeyException)) {
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}
	}
}

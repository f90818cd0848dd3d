/*
 * Wraps a Java exception subclass in the same way as its parent. It keeps its own cached class
 * reference and constructor ID. It builds its Java object only through its own constructor, so
 * that object is an instance of this exact Java class.
 */
using System;
using Android.Runtime;

namespace IO.Dalrivio.Android.Exceptions {
	[Register("io/dalrivio/android/exceptions/DALRIVIODeeplinkNotFoundException", DoNotGenerateAcw = true)]
	public class DALRIVIODeeplinkNotFoundException : DALRIVIODeeplinkException {
		/// <summary>
		/// `new` hides the parent's fields, so this class caches its own class reference. Reading
		/// the parent's would make FindClass and GetMethodID resolve against the parent class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_lang_String_;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass("io/dalrivio/android/exceptions/DALRIVIODeeplinkNotFoundException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof(DALRIVIODeeplinkNotFoundException); }
		}

		protected DALRIVIODeeplinkNotFoundException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		/// <summary>
		/// Chains to the parent's handle constructor rather than its string constructor. That way
		/// no parent-class Java object is made before this constructor creates one of its own.
		/// </summary>
		[Register(".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DALRIVIODeeplinkNotFoundException(string p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_p0);
				if (GetType() != typeof(DALRIVIODeeplinkNotFoundException)) {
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

/*
 * Binds a Java WebViewClient subclass that is constructed from an Android Context, mapping this
 * managed type onto that existing Java class. Its constructor follows the same rule as the queue
 * binding: if a managed subclass is being built, the Java peer is created from that subclass type
 * so its overrides are reached.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Webkit;

namespace IO.Dalrivio.Android.Net
{
	[Register("io/dalrivio/android/net/DALRIVIOWebViewClient", DoNotGenerateAcw = true)]
	public class DALRIVIOWebViewClient : WebViewClient
	{
		const string CtorSignature = "(Landroid/content/Context;)V";

		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("io/dalrivio/android/net/DALRIVIOWebViewClient", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(DALRIVIOWebViewClient); }
		}

		protected DALRIVIOWebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DALRIVIOWebViewClient(Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side created this object first, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);

			// A managed subclass gets a Java instance of its own registered class; the exact type
			// uses this class's cached <init> ID.
			if (GetType() != typeof(DALRIVIOWebViewClient))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), CtorSignature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, CtorSignature, args);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", CtorSignature);
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, args);
		}
	}
}

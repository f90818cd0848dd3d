// Stand-in for the Mono.Android bindings of the Android and org.json classes the binding and its
// callers use (see README.md). Activity's public constructor plays the system that makes activities.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		protected Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/content/DialogInterface", DoNotGenerateAcw = true)]
	public interface IDialogInterface : IJavaObject, IDisposable {
	}
}

namespace Android.App {

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Context {
		public Activity ()
		{
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>Only the nested Builder is used.</summary>
	public static class AlertDialog {

		[Register ("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object {
			public Builder (Context context) : base ("(Landroid/content/Context;)V", new JValue (context))
			{
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}

namespace Android.Webkit {

	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : Java.Lang.Object {
		public WebView (Context context) : base ("(Landroid/content/Context;)V", new JValue (context))
		{
		}

		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public class WebViewClient : Java.Lang.Object {
		/// <summary>
		/// In this stub only the handle constructor exists, unlike Mono.Android, whose
		/// WebViewClient also has a public parameterless constructor for subclassing.
		/// </summary>
		protected WebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Java.IO {

	[Register ("java/io/Serializable", DoNotGenerateAcw = true)]
	public interface ISerializable : IJavaObject, IDisposable {
	}
}

namespace Org.Json {

	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object {
		/// <summary>
		/// Unlike Mono.Android's JSONObject, this stub has no public constructors or accessors; it
		/// can only wrap an existing handle.
		/// </summary>
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

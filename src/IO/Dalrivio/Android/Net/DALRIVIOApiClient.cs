/*
 * Managed wrapper for a Java DALRIVIOApiClient; it binds no methods, so it only holds the Java
 * handle.
 */
using System;
using Android.Runtime;

namespace IO.Dalrivio.Android.Net {
	[Register ("io/dalrivio/android/net/DALRIVIOApiClient", DoNotGenerateAcw=true)]
	public class DALRIVIOApiClient : Java.Lang.Object {
		protected DALRIVIOApiClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

/*
 * Managed wrapper for a Java DALRIVIODevice; it holds only the handle and declares no accessors.
 */
using System;
using Android.Runtime;

namespace IO.Dalrivio.Android.Model {
	[Register ("io/dalrivio/android/model/DALRIVIODevice", DoNotGenerateAcw=true)]
	public class DALRIVIODevice : Java.Lang.Object {
		protected DALRIVIODevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

/*
 * Managed wrapper for a Java DALRIVIOOperation, created from an existing handle and exposing no
 * members.
 */
using System;
using Android.Runtime;

namespace IO.Dalrivio.Android.Model {
	[Register ("io/dalrivio/android/model/DALRIVIOOperation", DoNotGenerateAcw=true)]
	public class DALRIVIOOperation : Java.Lang.Object {
		protected DALRIVIOOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

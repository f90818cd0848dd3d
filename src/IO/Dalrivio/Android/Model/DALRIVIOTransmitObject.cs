/*
 * Managed wrapper for a Java DALRIVIOTransmitObject, constructible only from an existing handle
 * and carrying no members.
 */
using System;
using Android.Runtime;

namespace IO.Dalrivio.Android.Model {
	[Register ("io/dalrivio/android/model/DALRIVIOTransmitObject", DoNotGenerateAcw=true)]
	public class DALRIVIOTransmitObject : Java.Lang.Object {
		protected DALRIVIOTransmitObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

/*
 * Managed peer for a Java DALRIVIOStripController with no members; the runtime creates it from an
 * existing handle through the protected constructor.
 */
using System;
using Android.Runtime;

namespace IO.Dalrivio.Android.Controllers {
	[Register ("io/dalrivio/android/controllers/DALRIVIOStripController", DoNotGenerateAcw=true)]
	public class DALRIVIOStripController : Java.Lang.Object {
		protected DALRIVIOStripController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

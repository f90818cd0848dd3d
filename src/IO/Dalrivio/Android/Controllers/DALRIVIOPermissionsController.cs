/*
 * Managed peer for a Java DALRIVIOPermissionsController; it declares no methods and is built only
 * around an existing Java handle.
 */
using System;
using Android.Runtime;

namespace IO.Dalrivio.Android.Controllers {
	[Register ("io/dalrivio/android/controllers/DALRIVIOPermissionsController", DoNotGenerateAcw=true)]
	public class DALRIVIOPermissionsController : Java.Lang.Object {
		protected DALRIVIOPermissionsController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

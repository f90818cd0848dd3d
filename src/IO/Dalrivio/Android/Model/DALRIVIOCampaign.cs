/*
 * Managed wrapper for a Java DALRIVIOCampaign with no members, so callers can hold and pass
 * campaign handles.
 */
using System;
using Android.Runtime;

namespace IO.Dalrivio.Android.Model {
	[Register ("io/dalrivio/android/model/DALRIVIOCampaign", DoNotGenerateAcw=true)]
	public class DALRIVIOCampaign : Java.Lang.Object {
		protected DALRIVIOCampaign (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

/*
 * Managed wrapper for a Java DALRIVIOStartViewCampaign; DoNotGenerateAcw keeps the build from
 * emitting a Java class for it.
 */
using System;
using Android.Runtime;

namespace IO.Dalrivio.Android.Model {
	[Register ("io/dalrivio/android/model/DALRIVIOStartViewCampaign", DoNotGenerateAcw=true)]
	public class DALRIVIOStartViewCampaign : Java.Lang.Object {
		protected DALRIVIOStartViewCampaign (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

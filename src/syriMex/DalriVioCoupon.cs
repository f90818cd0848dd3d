/*
 * Managed wrapper for the Java class dalriVioCoupon, registered under com/dalrivio/android, with
 * no members.
 */
using System;
using Android.Runtime;

namespace syriMex {
	[Register ("com/dalrivio/android/dalriVioCoupon", DoNotGenerateAcw=true)]
	public class DalriVioCoupon : Java.Lang.Object {
		protected DalriVioCoupon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

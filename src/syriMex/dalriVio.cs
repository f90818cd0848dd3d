/*
 * Wraps the Java class dalriVio and its nested Configuration, which JNI names
 * dalriVio$Configuration; neither declares members beyond the handle constructor.
 */
using System;
using Android.Runtime;

namespace syriMex {
	[Register ("com/dalrivio/android/dalriVio", DoNotGenerateAcw=true)]
	public class dalriVio : Java.Lang.Object {
		protected dalriVio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/dalrivio/android/dalriVio$Configuration", DoNotGenerateAcw=true)]
		public class Configuration : Java.Lang.Object {
			protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}

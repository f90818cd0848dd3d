/*
 * Managed wrapper for a Java DALRIVIORule, the argument type of IEMMARuleHandler.OnRuleReceived.
 */
using System;
using Android.Runtime;

namespace IO.Dalrivio.Android.Model {
	[Register ("io/dalrivio/android/model/DALRIVIORule", DoNotGenerateAcw=true)]
	public class DALRIVIORule : Java.Lang.Object {
		protected DALRIVIORule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

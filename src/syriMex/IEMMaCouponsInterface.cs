using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace syriMex
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioCouponsInterface']"
	[Register ("com/dalrivio/android/dalriVioCouponsInterface", "", "syriMex.IEMMaCouponsInterfaceInvoker")]
	public interface IEMMaCouponsInterface : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioCouponsInterface']/method[@name='onCouponCancelled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onCouponCancelled", "(Z)V", "GetOnCouponCancelled_ZHandler:syriMex.IEMMaCouponsInterfaceInvoker, bellaNex")]
		void OnCouponCancelled (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioCouponsInterface']/method[@name='onCouponRedemption' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onCouponRedemption", "(Z)V", "GetOnCouponRedemption_ZHandler:syriMex.IEMMaCouponsInterfaceInvoker, bellaNex")]
		void OnCouponRedemption (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioCouponsInterface']/method[@name='onCouponValidRedeemsReceived' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onCouponValidRedeemsReceived", "(I)V", "GetOnCouponValidRedeemsReceived_IHandler:syriMex.IEMMaCouponsInterfaceInvoker, bellaNex")]
		void OnCouponValidRedeemsReceived (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioCouponsInterface']/method[@name='onCouponsFailure' and count(parameter)=0]"
		[Register ("onCouponsFailure", "()V", "GetOnCouponsFailureHandler:syriMex.IEMMaCouponsInterfaceInvoker, bellaNex")]
		void OnCouponsFailure ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioCouponsInterface']/method[@name='onCouponsReceived' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.dalrivio.android.dalriVioCoupon&gt;']]"
		[Register ("onCouponsReceived", "(Ljava/util/List;)V", "GetOnCouponsReceived_Ljava_util_List_Handler:syriMex.IEMMaCouponsInterfaceInvoker, bellaNex")]
		void OnCouponsReceived (IList<DalriVioCoupon> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioCouponsInterface']/method[@name='onSingleCouponReceived' and count(parameter)=1 and parameter[1][@type='com.dalrivio.android.dalriVioCoupon']]"
		[Register ("onSingleCouponReceived", "(Lcom/dalrivio/android/dalriVioCoupon;)V", "GetOnSingleCouponReceived_Lcom_dalrivio_android_dalriVioCoupon_Handler:syriMex.IEMMaCouponsInterfaceInvoker, bellaNex")]
		void OnSingleCouponReceived (DalriVioCoupon p0);

	}
}

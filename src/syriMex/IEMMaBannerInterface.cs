using System;
using Android.Runtime;
using Java.Interop;

namespace syriMex
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioBannerInterface']"
	[Register ("com/dalrivio/android/dalriVioBannerInterface", "", "syriMex.IEMMaBannerInterfaceInvoker")]
	public interface IEMMaBannerInterface : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioBannerInterface']/method[@name='onBannerShow' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onBannerShow", "(Z)V", "GetOnBannerShow_ZHandler:syriMex.IEMMaBannerInterfaceInvoker, bellaNex")]
		void OnBannerShow (bool p0);

	}
}

using System;
using Android.Runtime;
using Java.Interop;

namespace syriMex
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioGCMRegistrationInterface']"
	[Register ("com/dalrivio/android/dalriVioGCMRegistrationInterface", "", "syriMex.IEMMaGCMRegistrationInterfaceInvoker")]
	public interface IEMMaGCMRegistrationInterface : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioGCMRegistrationInterface']/method[@name='onGCMRegister' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onGCMRegister", "(Ljava/lang/String;)V", "GetOnGCMRegister_Ljava_lang_String_Handler:syriMex.IEMMaGCMRegistrationInterfaceInvoker, bellaNex")]
		void OnGCMRegister (string p0);

	}
}

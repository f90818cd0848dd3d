using System;
using Android.Runtime;
using Java.Interop;

namespace syriMex
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioWebViewInterface']"
	[Register ("com/dalrivio/android/dalriVioWebViewInterface", "", "syriMex.IEMMaWebViewInterfaceInvoker")]
	public interface IEMMaWebViewInterface : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioWebViewInterface']/method[@name='oneMMaWebviewClick' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("oneMMaWebviewClick", "(Ljava/lang/String;)V", "GetOneMMaWebviewClick_Ljava_lang_String_Handler:syriMex.IEMMaWebViewInterfaceInvoker, bellaNex")]
		void OneMMaWebviewClick (string p0);

	}
}

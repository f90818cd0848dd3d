using System;
using Android.Runtime;
using Java.Interop;

namespace syriMex
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioNotificationInterface']"
	[Register ("com/dalrivio/android/dalriVioNotificationInterface", "", "syriMex.IEMMaNotificationInterfaceInvoker")]
	public interface IEMMaNotificationInterface : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioNotificationInterface']/method[@name='pushMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("pushMessage", "(Ljava/lang/String;)V", "GetPushMessage_Ljava_lang_String_Handler:syriMex.IEMMaNotificationInterfaceInvoker, bellaNex")]
		void PushMessage (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioNotificationInterface']/method[@name='pushTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("pushTag", "(Ljava/lang/String;)V", "GetPushTag_Ljava_lang_String_Handler:syriMex.IEMMaNotificationInterfaceInvoker, bellaNex")]
		void PushTag (string p0);

	}
}

using System;
using Android.Runtime;
using Java.Interop;
using Org.Json;


namespace syriMex
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioUserInfoInterface']"
	[Register ("com/dalrivio/android/dalriVioUserInfoInterface", "", "syriMex.IEMMaUserInfoInterfaceInvoker")]
	public interface IEMMaUserInfoInterface : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioUserInfoInterface']/method[@name='OnGetUserID' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("OnGetUserID", "(I)V", "GetOnGetUserID_IHandler:syriMex.IEMMaUserInfoInterfaceInvoker, bellaNex")]
		void OnGetUserID (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioUserInfoInterface']/method[@name='OnGetUserInfo' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("OnGetUserInfo", "(Lorg/json/JSONObject;)V", "GetOnGetUserInfo_Lorg_json_JSONObject_Handler:syriMex.IEMMaUserInfoInterfaceInvoker, bellaNex")]
		void OnGetUserInfo (JSONObject p0);

	}
}

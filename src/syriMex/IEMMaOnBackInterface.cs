using System;
using Android.Runtime;
using Java.IO;
using Java.Interop;
using Android.Content;

namespace syriMex
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioOnBackInterface']"
    [Register ("com/dalrivio/android/dalriVioOnBackInterface", "", "syriMex.IEMMaOnBackInterfaceInvoker")]
    public interface IEMMaOnBackInterface : ISerializable, IJavaObject, IDisposable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioOnBackInterface']/method[@name='onBack' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("onBack", "(Landroid/content/Context;)V", "GetOnBack_Landroid_content_Context_Handler:syriMex.IEMMaOnBackInterfaceInvoker, bellaNex")]
        void OnBack (Context p0);

    }
}

using System;
using Android.Runtime;
using Java.Interop;

namespace syriMex
{

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioPromoFragmentInterface']"
    [Register ("com/dalrivio/android/dalriVioPromoFragmentInterface", "", "syriMex.IEMMaPromoFragmentInterfaceInvoker")]
    public interface IEMMaPromoFragmentInterface : IJavaObject, IDisposable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivio.android']/interface[@name='dalriVioPromoFragmentInterface']/method[@name='onAddeMMaTab' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Integer']]"
        [Register ("onAddeMMaTab", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)V", "GetOnAddeMMaTab_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Handler:syriMex.IEMMaPromoFragmentInterfaceInvoker, bellaNex")]
        void OnAddeMMaTab (string p0, string p1, string p2, Java.Lang.Integer p3);

    }
}

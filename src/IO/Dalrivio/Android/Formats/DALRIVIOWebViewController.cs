/*
 * Forwards calls between managed code and a Java controller class in both directions. A managed
 * call looks up a JNI method ID once, caches it in a static field and invokes the Java method on
 * this object's handle. For each Java method, a static handler getter builds and caches a delegate
 * to an n_ callback, which Java uses to reach a managed override. That callback turns the raw
 * handles back into managed values and calls the public virtual member. ThresholdType decides
 * which of two JNI call paths each member takes.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using IO.Dalrivio.Android.Model;

namespace IO.Dalrivio.Android.Formats {
	[Register("io/dalrivio/android/formats/DALRIVIOWebViewController", DoNotGenerateAcw = true)]
	public class DALRIVIOWebViewController : Java.Lang.Object {
		/// <summary>
		/// Global reference to the Java class, filled by FindClass on the first read of class_ref
		/// and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		/// <summary>
		/// Each delegate is created on first request and kept in a static field. So it is built
		/// once and stays reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getWebViewParentActivity;
		static Delegate cb_setWebViewParentActivity_Landroid_app_Activity_;
		/// <summary>
		/// Method IDs stay zero until the first call that needs them; each is then resolved against
		/// class_ref and reused.
		/// </summary>
		static IntPtr id_getWebViewParentActivity;
		static IntPtr id_setWebViewParentActivity_Landroid_app_Activity_;
		static Delegate cb_closeWebView;
		static IntPtr id_closeWebView;
		static Delegate cb_closeWebView_Landroid_webkit_WebView_;
		static IntPtr id_closeWebView_Landroid_webkit_WebView_;
		static Delegate cb_closeWebViewActivity;
		static IntPtr id_closeWebViewActivity;
		static Delegate cb_showRichPushWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_;
		static IntPtr id_showRichPushWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_;
		static Delegate cb_showStandardWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_Ljava_lang_String_ZLjava_util_Map_;
		static IntPtr id_showStandardWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_Ljava_lang_String_ZLjava_util_Map_;
		static Delegate cb_showStartView_Lio_dalrivio_android_model_DALRIVIOStartViewCampaign_;
		static IntPtr id_showStartView_Lio_dalrivio_android_model_DALRIVIOStartViewCampaign_;

		/// <summary>
		/// GetMethodID resolves against class_ref, so every cached ID below belongs to this exact
		/// Java class and not to a subclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass("io/dalrivio/android/formats/DALRIVIOWebViewController", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this wrapper's own Java methods live.
		/// Members compare GetType() against ThresholdType to choose a virtual or a nonvirtual
		/// call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof(DALRIVIOWebViewController); }
		}

		/// <summary>
		/// Used by the runtime when a Java instance of this class reaches managed code and needs a
		/// wrapper; no Java object is created here.
		/// </summary>
		protected DALRIVIOWebViewController(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		[Register(".ctor", "()V", "")]
		public DALRIVIOWebViewController() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's
				// registered Java type, so Java calls on it can reach the subclass's overrides.
				// Only the exact type uses the cached no-argument constructor ID.
				if (GetType() != typeof(DALRIVIOWebViewController)) {
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "()V");
					return;
				}

				// The constructor ID is cached only for the exact type. The subclass path above
				// resolves its constructor by signature instead.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Returns the delegate that Java binds to getWebViewParentActivity when a managed subclass
		/// overrides the property. The Register attribute on the getter names this method.
		/// </summary>
		static Delegate GetGetWebViewParentActivityHandler() {
			if (cb_getWebViewParentActivity == null)
				cb_getWebViewParentActivity = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetWebViewParentActivity));
			return cb_getWebViewParentActivity;
		}

		static IntPtr n_GetWebViewParentActivity(IntPtr jnienv, IntPtr native__this) {
			DALRIVIOWebViewController __this = Java.Lang.Object.GetObject<DALRIVIOWebViewController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a local reference, the form a native method returns
			// to the JVM.
			return JNIEnv.ToLocalJniHandle(__this.WebViewParentActivity);
		}

		static Delegate GetSetWebViewParentActivity_Landroid_app_Activity_Handler() {
			if (cb_setWebViewParentActivity_Landroid_app_Activity_ == null)
				cb_setWebViewParentActivity_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetWebViewParentActivity_Landroid_app_Activity_));
			return cb_setWebViewParentActivity_Landroid_app_Activity_;
		}

		static void n_SetWebViewParentActivity_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			DALRIVIOWebViewController __this = Java.Lang.Object.GetObject<DALRIVIOWebViewController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the argument reference belongs to the Java caller for
			// the length of this call, so the wrapper must not release it.
			global::Android.App.Activity activity = Java.Lang.Object.GetObject<global::Android.App.Activity>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WebViewParentActivity = activity;
		}

		public virtual unsafe global::Android.App.Activity WebViewParentActivity {
			[Register("getWebViewParentActivity", "()Landroid/app/Activity;", "GetGetWebViewParentActivityHandler")]
			get {
				if (id_getWebViewParentActivity == IntPtr.Zero)
					id_getWebViewParentActivity = JNIEnv.GetMethodID(class_ref, "getWebViewParentActivity", "()Landroid/app/Activity;");
				// CallObjectMethod returns a new local reference, and GetObject takes it over with
				// TransferLocalRef.
				try {
					// For the exact type, a virtual call is made and the JVM dispatches it
					// normally. For a subclass, a nonvirtual call on ThresholdClass runs this Java
					// class's own getter instead of dispatching back into a managed override. The
					// nonvirtual path looks up its method ID on every call rather than caching it.
					if (GetType() == ThresholdType)
						return Java.Lang.Object.GetObject<global::Android.App.Activity>(JNIEnv.CallObjectMethod(Handle, id_getWebViewParentActivity), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<global::Android.App.Activity>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getWebViewParentActivity", "()Landroid/app/Activity;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register("setWebViewParentActivity", "(Landroid/app/Activity;)V", "GetSetWebViewParentActivity_Landroid_app_Activity_Handler")]
			set {
				if (id_setWebViewParentActivity_Landroid_app_Activity_ == IntPtr.Zero)
					id_setWebViewParentActivity_Landroid_app_Activity_ = JNIEnv.GetMethodID(class_ref, "setWebViewParentActivity", "(Landroid/app/Activity;)V");
				try {
					// The Activity is passed as its handle in a one-slot argument array on the
					// stack. No local reference is created, so nothing is deleted afterwards.
					JValue* __args = stackalloc JValue[1];
					__args[0] = new JValue(value);
					if (GetType() == ThresholdType)
						JNIEnv.CallVoidMethod(Handle, id_setWebViewParentActivity_Landroid_app_Activity_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setWebViewParentActivity", "(Landroid/app/Activity;)V"), __args);
				} finally {
				}
			}
		}

		static Delegate GetCloseWebViewHandler() {
			if (cb_closeWebView == null)
				cb_closeWebView = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_CloseWebView));
			return cb_closeWebView;
		}

		/// <summary>
		/// Reached from Java through the delegate above. It finds the existing wrapper for
		/// native__this and calls the virtual method, so an override in a managed subclass runs.
		/// </summary>
		static void n_CloseWebView(IntPtr jnienv, IntPtr native__this) {
			DALRIVIOWebViewController __this = Java.Lang.Object.GetObject<DALRIVIOWebViewController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseWebView();
		}

		[Register("closeWebView", "()V", "GetCloseWebViewHandler")]
		public virtual void CloseWebView() {
			if (id_closeWebView == IntPtr.Zero)
				id_closeWebView = JNIEnv.GetMethodID(class_ref, "closeWebView", "()V");
			try {
				// Example: a managed subclass overrides CloseWebView and calls
				// base.CloseWebView(). GetType() differs from ThresholdType, so the nonvirtual
				// call runs the Java implementation. A virtual call would reach the Java subclass,
				// come back through n_CloseWebView to the override and recurse.
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_closeWebView);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "closeWebView", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// The overload taking a WebView has its own delegate, callback and method ID. JNI tells it
		/// apart from closeWebView() only by its signature.
		/// </summary>
		static Delegate GetCloseWebView_Landroid_webkit_WebView_Handler() {
			if (cb_closeWebView_Landroid_webkit_WebView_ == null)
				cb_closeWebView_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_CloseWebView_Landroid_webkit_WebView_));
			return cb_closeWebView_Landroid_webkit_WebView_;
		}

		static void n_CloseWebView_Landroid_webkit_WebView_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			DALRIVIOWebViewController __this = Java.Lang.Object.GetObject<DALRIVIOWebViewController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView webView = Java.Lang.Object.GetObject<global::Android.Webkit.WebView>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CloseWebView(webView);
		}

		[Register("closeWebView", "(Landroid/webkit/WebView;)V", "GetCloseWebView_Landroid_webkit_WebView_Handler")]
		public virtual unsafe void CloseWebView(global::Android.Webkit.WebView p0) {
			if (id_closeWebView_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_closeWebView_Landroid_webkit_WebView_ = JNIEnv.GetMethodID(class_ref, "closeWebView", "(Landroid/webkit/WebView;)V");
			try {
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(p0);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_closeWebView_Landroid_webkit_WebView_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "closeWebView", "(Landroid/webkit/WebView;)V"), __args);
			} finally {
			}
		}

		static Delegate GetCloseWebViewActivityHandler() {
			if (cb_closeWebViewActivity == null)
				cb_closeWebViewActivity = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_CloseWebViewActivity));
			return cb_closeWebViewActivity;
		}

		static void n_CloseWebViewActivity(IntPtr jnienv, IntPtr native__this) {
			DALRIVIOWebViewController __this = Java.Lang.Object.GetObject<DALRIVIOWebViewController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseWebViewActivity();
		}

		/// <summary>
		/// Takes no arguments, so no argument array is built. Like the other members, it caches its
		/// method ID on first use.
		/// </summary>
		[Register("closeWebViewActivity", "()V", "GetCloseWebViewActivityHandler")]
		public virtual void CloseWebViewActivity() {
			if (id_closeWebViewActivity == IntPtr.Zero)
				id_closeWebViewActivity = JNIEnv.GetMethodID(class_ref, "closeWebViewActivity", "()V");
			try {
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_closeWebViewActivity);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "closeWebViewActivity", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// The Action type lists the JNI environment, this and two object arguments, matching the
		/// four IntPtr parameters of the callback.
		/// </summary>
		static Delegate GetShowRichPushWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_Handler() {
			if (cb_showRichPushWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_ == null)
				cb_showRichPushWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_ShowRichPushWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_));
			return cb_showRichPushWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_;
		}

		/// <summary>
		/// Both arguments are read without taking ownership. The first is copied into a managed
		/// string by GetString.
		/// </summary>
		static void n_ShowRichPushWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1) {
			DALRIVIOWebViewController __this = Java.Lang.Object.GetObject<DALRIVIOWebViewController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			syriMex.IEMMaWebViewInterface webViewInterface = Java.Lang.Object.GetObject<syriMex.IEMMaWebViewInterface>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ShowRichPushWebView(url, webViewInterface);
		}

		[Register("showRichPushWebView", "(Ljava/lang/String;Lcom/dalrivio/android/dalriVioWebViewInterface;)V", "GetShowRichPushWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_Handler")]
		public virtual unsafe void ShowRichPushWebView(string p0, syriMex.IEMMaWebViewInterface p1) {
			if (id_showRichPushWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_ == IntPtr.Zero)
				id_showRichPushWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_ = JNIEnv.GetMethodID(class_ref, "showRichPushWebView", "(Ljava/lang/String;Lcom/dalrivio/android/dalriVioWebViewInterface;)V");
			// The managed string becomes a new Java string local reference. It lives until the
			// finally block deletes it, even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* __args = stackalloc JValue[2];
				__args[0] = new JValue(native_p0);
				__args[1] = new JValue(p1);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_showRichPushWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showRichPushWebView", "(Ljava/lang/String;Lcom/dalrivio/android/dalriVioWebViewInterface;)V"), __args);
			} finally {
				// Deleting the local reference keeps repeated calls from filling the JNI local
				// reference table. p1 is passed by its own handle and needs no cleanup.
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		/// <summary>
		/// The delegate type carries the boolean as bool between the IntPtr handles, in the same
		/// order as the Java signature.
		/// </summary>
		static Delegate GetShowStandardWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_Ljava_lang_String_ZLjava_util_Map_Handler() {
			if (cb_showStandardWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_Ljava_lang_String_ZLjava_util_Map_ == null)
				cb_showStandardWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_Ljava_lang_String_ZLjava_util_Map_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>(n_ShowStandardWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_Ljava_lang_String_ZLjava_util_Map_));
			return cb_showStandardWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_Ljava_lang_String_ZLjava_util_Map_;
		}

		/// <summary>
		/// Java passes five arguments. The two strings are copied into managed strings, the
		/// interface and the Map are wrapped without ownership, and the boolean arrives by value.
		/// </summary>
		static void n_ShowStandardWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_Ljava_lang_String_ZLjava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3, IntPtr native_p4) {
			DALRIVIOWebViewController __this = Java.Lang.Object.GetObject<DALRIVIOWebViewController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			syriMex.IEMMaWebViewInterface p1 = Java.Lang.Object.GetObject<syriMex.IEMMaWebViewInterface>(native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the java.util.Map as an IDictionary for the managed method.
			IDictionary<string, Java.Lang.Object> p4 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle(native_p4, JniHandleOwnership.DoNotTransfer);
			__this.ShowStandardWebView(p0, p1, p2, p3, p4);
		}

		[Register("showStandardWebView", "(Ljava/lang/String;Lcom/dalrivio/android/dalriVioWebViewInterface;Ljava/lang/String;ZLjava/util/Map;)V", "GetShowStandardWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_Ljava_lang_String_ZLjava_util_Map_Handler")]
		public virtual unsafe void ShowStandardWebView(string p0, syriMex.IEMMaWebViewInterface p1, string p2, bool p3, IDictionary<string, Java.Lang.Object> p4) {
			if (id_showStandardWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_Ljava_lang_String_ZLjava_util_Map_ == IntPtr.Zero)
				id_showStandardWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_Ljava_lang_String_ZLjava_util_Map_ = JNIEnv.GetMethodID(class_ref, "showStandardWebView", "(Ljava/lang/String;Lcom/dalrivio/android/dalriVioWebViewInterface;Ljava/lang/String;ZLjava/util/Map;)V");
			// Three local references are made before the call: two Java strings and a Map built
			// from p4. All three are deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p2 = JNIEnv.NewString(p2);
			IntPtr native_p4 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(p4);
			try {
				JValue* __args = stackalloc JValue[5];
				__args[0] = new JValue(native_p0);
				__args[1] = new JValue(p1);
				__args[2] = new JValue(native_p2);
				// The bool is passed as a JNI boolean, matching the Z in the method signature.
				__args[3] = new JValue(p3);
				__args[4] = new JValue(native_p4);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_showStandardWebView_Ljava_lang_String_Lcom_dalrivio_android_dalriVioWebViewInterface_Ljava_lang_String_ZLjava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showStandardWebView", "(Ljava/lang/String;Lcom/dalrivio/android/dalriVioWebViewInterface;Ljava/lang/String;ZLjava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
				JNIEnv.DeleteLocalRef(native_p2);
				JNIEnv.DeleteLocalRef(native_p4);
			}
		}

		static Delegate GetShowStartView_Lio_dalrivio_android_model_DALRIVIOStartViewCampaign_Handler() {
			if (cb_showStartView_Lio_dalrivio_android_model_DALRIVIOStartViewCampaign_ == null)
				cb_showStartView_Lio_dalrivio_android_model_DALRIVIOStartViewCampaign_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_ShowStartView_Lio_dalrivio_android_model_DALRIVIOStartViewCampaign_));
			return cb_showStartView_Lio_dalrivio_android_model_DALRIVIOStartViewCampaign_;
		}

		/// <summary>
		/// The argument is wrapped as a DALRIVIOStartViewCampaign around the Java object that Java
		/// passed, without taking ownership.
		/// </summary>
		static void n_ShowStartView_Lio_dalrivio_android_model_DALRIVIOStartViewCampaign_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			DALRIVIOWebViewController __this = Java.Lang.Object.GetObject<DALRIVIOWebViewController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			DALRIVIOStartViewCampaign campaign = Java.Lang.Object.GetObject<DALRIVIOStartViewCampaign>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShowStartView(campaign);
		}

		[Register("showStartView", "(Lio/dalrivio/android/model/DALRIVIOStartViewCampaign;)V", "GetShowStartView_Lio_dalrivio_android_model_DALRIVIOStartViewCampaign_Handler")]
		public virtual unsafe void ShowStartView(DALRIVIOStartViewCampaign p0) {
			if (id_showStartView_Lio_dalrivio_android_model_DALRIVIOStartViewCampaign_ == IntPtr.Zero)
				id_showStartView_Lio_dalrivio_android_model_DALRIVIOStartViewCampaign_ = JNIEnv.GetMethodID(class_ref, "showStartView", "(Lio/dalrivio/android/model/DALRIVIOStartViewCampaign;)V");
			try {
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(p0);
				// Uses the same two call paths as the other members. p0 is passed by handle, so no
				// local reference needs deleting.
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_showStartView_Lio_dalrivio_android_model_DALRIVIOStartViewCampaign_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showStartView", "(Lio/dalrivio/android/model/DALRIVIOStartViewCampaign;)V"), __args);
			} finally {
			}
		}
	}
}

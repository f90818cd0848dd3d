/*
 * Exposes an existing Java controller class to .NET through JNI, so managed code can construct it,
 * read its activity, device, permissions and web view objects, queue transmit objects, register
 * banner and web view listeners, handle rules and campaigns, close the ad ball and start location
 * tracking. Each managed member finds and caches a Java method ID, packs its arguments into
 * stack-allocated JValue slots, calls the Java method on Handle and wraps any returned reference.
 * Each member also has a static n_ callback and a handler factory, so a managed subclass's
 * overrides can be reached from Java. All caches are static and shared by every instance. The
 * constructor must bind Handle before any other member is used.
 */
using System;
using Android.Runtime;

namespace IO.Dalrivio.Android.Controllers {
	
	/// <summary>
	/// The Java class named here already exists, so DoNotGenerateAcw tells the build to make no
	/// Java wrapper class for this type. The path string must match the Java class exactly, or the
	/// FindClass call below fails when it first runs.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("io/dalrivio/android/controllers/DALRIVIOController", DoNotGenerateAcw=true)]
	public class DALRIVIOController : global::Java.Lang.Object, global::IO.Dalrivio.Android.Interfaces.IEMMADeviceInfoUpdated, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::IO.Dalrivio.Android.Interfaces.IEMMARuleHandler {
		/// <summary>
		/// Holds the JNI class reference once class_ref has first been read. It is static, so every
		/// instance and every subclass shares one lookup.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// FindClass receives the cache by ref, so only the first read does a lookup and later
		/// reads return the stored handle. Every method ID lookup in this class runs against this
		/// reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/dalrivio/android/controllers/DALRIVIOController", ref java_class_handle);
			}
		}
		/// <summary>
		/// Members compare GetType() with ThresholdType and, for a subclass, call the Java method
		/// non-virtually on this class. Otherwise the subclass's Java peer would send the call back
		/// into its managed override, and a base call from that override would loop.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only an object whose runtime type is exactly DALRIVIOController takes the virtual,
		/// cached-ID path in the members below. Any managed subclass takes the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DALRIVIOController); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists. transfer
		/// states whether the new wrapper takes over the given reference or leaves it with the
		/// caller.
		/// </summary>
		protected DALRIVIOController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Caches the constructor method ID. It is filled only on the exact-type path of the public
		/// constructor, because a subclass is created through its own Java class instead.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_dalrivio_android_dalriVio_Configuration_;
		
		/// <summary>
		/// The empty third argument means there is no callback connector, so Java cannot send a
		/// construction back into managed code through this attribute.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/dalrivio/android/dalriVio$Configuration;)V", "")]
		public unsafe DALRIVIOController (global::Android.Content.Context p0, global::syriMex.dalriVio.Configuration p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here. If it is
			// already set, the runtime has already bound this managed object to a Java instance
			// created from the Java side, and making a second Java object would leave two peers.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two JValue slots are allocated on the stack, one for each Java constructor
				// parameter, in signature order: context first, configuration second. Changing the
				// order or the count would break the match with the signature string.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A managed subclass needs its own Java wrapper class instantiated rather than
				// this one. StartCreateInstance therefore receives GetType() and resolves the
				// class from it, and the cached constructor ID is skipped because it belongs to a
				// different class.
				if (GetType () != typeof (DALRIVIOController)) {
					// StartCreateInstance returns a local reference. TransferLocalRef lets
					// SetHandle take ownership of it, so Handle holds a reference that lasts
					// beyond this native frame.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/dalrivio/android/dalriVio$Configuration;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only in FinishCreateInstance. That is after Handle
					// is set, so any callback the Java constructor makes into managed code can
					// already find this object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/dalrivio/android/dalriVio$Configuration;)V", __args);
					return;
				}

				// A zero ID means no lookup has happened yet. The first exact-type construction
				// fills the ID and later ones reuse it.
				if (id_ctor_Landroid_content_Context_Lcom_dalrivio_android_dalriVio_Configuration_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_dalrivio_android_dalriVio_Configuration_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/dalrivio/android/dalriVio$Configuration;)V");
				// This is the exact-type path. It allocates an instance of class_ref with the
				// cached constructor ID and lets Handle take over the local reference, just like
				// the subclass branch above.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_dalrivio_android_dalriVio_Configuration_, __args),
						JniHandleOwnership.TransferLocalRef);
				// As in the subclass branch, the Java constructor body runs only after Handle is
				// set.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_dalrivio_android_dalriVio_Configuration_, __args);
			} finally {
			}
		}

		/// <summary>
		/// The delegate is cached, so JNINativeWrapper wraps n_GetCurrentActivity only once,
		/// however many times the handler is requested.
		/// </summary>
		static Delegate cb_getCurrentActivity;
#pragma warning disable 0169
		/// <summary>
		/// This method is named as a string in the RegisterAttribute on the CurrentActivity getter.
		/// The runtime calls it when it registers native methods for a managed subclass, so nothing
		/// in this class calls it directly.
		/// </summary>
		static Delegate GetGetCurrentActivityHandler ()
		{
			if (cb_getCurrentActivity == null)
				cb_getCurrentActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentActivity);
			return cb_getCurrentActivity;
		}

		/// <summary>
		/// Java calls this when a subclass's Java peer runs getCurrentActivity. It turns the raw
		/// pointers back into managed objects and calls the virtual property, which reaches any
		/// managed override.
		/// </summary>
		static IntPtr n_GetCurrentActivity (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming pointer belongs to the calling Java
			// frame. The managed wrapper must not take it over or release it.
			global::IO.Dalrivio.Android.Controllers.DALRIVIOController __this = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Controllers.DALRIVIOController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a fresh local reference to the managed result, which the
			// Java caller then owns.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CurrentActivity);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the cached callback delegate for the setter. It is separate from the getter
		/// delegate because the two JNI signatures differ.
		/// </summary>
		static Delegate cb_setCurrentActivity_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetSetCurrentActivity_Landroid_app_Activity_Handler ()
		{
			if (cb_setCurrentActivity_Landroid_app_Activity_ == null)
				cb_setCurrentActivity_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrentActivity_Landroid_app_Activity_);
			return cb_setCurrentActivity_Landroid_app_Activity_;
		}

		/// <summary>
		/// Called from Java for setCurrentActivity on a subclass peer. It wraps the activity
		/// pointer without taking ownership and assigns it through the virtual setter, so a managed
		/// override runs.
		/// </summary>
		static void n_SetCurrentActivity_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Dalrivio.Android.Controllers.DALRIVIOController __this = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Controllers.DALRIVIOController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because Java owns this argument reference.
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CurrentActivity = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter use separate cached IDs because they are different Java methods with
		/// different signatures.
		/// </summary>
		static IntPtr id_getCurrentActivity;
		static IntPtr id_setCurrentActivity_Landroid_app_Activity_;
		/// <summary>
		/// This property does not store anything in managed code. Every get and set calls the Java
		/// getter or setter through JNI.
		/// </summary>
		public virtual unsafe global::Android.App.Activity CurrentActivity {
			[global::Android.Runtime.RegisterAttribute ("getCurrentActivity", "()Landroid/app/Activity;", "GetGetCurrentActivityHandler")]
			get {
				// Only the first read looks up the method ID. After that the static cache is
				// reused by all instances.
				if (id_getCurrentActivity == IntPtr.Zero)
					id_getCurrentActivity = JNIEnv.GetMethodID (class_ref, "getCurrentActivity", "()Landroid/app/Activity;");
				try {
					// For a subclass, the non-virtual branch looks up the ID on ThresholdClass on
					// every call instead of using the cache.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentActivity), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentActivity", "()Landroid/app/Activity;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The third argument names the handler factory the runtime calls when it registers a
			// subclass override of the setter.
			[global::Android.Runtime.RegisterAttribute ("setCurrentActivity", "(Landroid/app/Activity;)V", "GetSetCurrentActivity_Landroid_app_Activity_Handler")]
			set {
				if (id_setCurrentActivity_Landroid_app_Activity_ == IntPtr.Zero)
					id_setCurrentActivity_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "setCurrentActivity", "(Landroid/app/Activity;)V");
				try {
					// One stack slot holds the activity being passed to setCurrentActivity.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// The same exact-type check as the getter. A subclass calls the Java base
					// setter non-virtually, so its own override cannot loop back into itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCurrentActivity_Landroid_app_Activity_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentActivity", "(Landroid/app/Activity;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// This is the cached callback delegate for getDevice, filled the first time the runtime
		/// asks for the handler.
		/// </summary>
		static Delegate cb_getDevice;
#pragma warning disable 0169
		static Delegate GetGetDeviceHandler ()
		{
			if (cb_getDevice == null)
				cb_getDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDevice);
			return cb_getDevice;
		}

		/// <summary>
		/// Java calls this when a subclass peer's getDevice runs. It returns the managed Device
		/// value as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Dalrivio.Android.Controllers.DALRIVIOController __this = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Controllers.DALRIVIOController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Device);
		}
#pragma warning restore 0169

		static IntPtr id_getDevice;
		/// <summary>
		/// This property is read-only: the Java side has no setter bound here, so every read
		/// fetches the current device object from Java.
		/// </summary>
		public virtual unsafe global::IO.Dalrivio.Android.Model.DALRIVIODevice Device {
			[global::Android.Runtime.RegisterAttribute ("getDevice", "()Lio/dalrivio/android/model/DALRIVIODevice;", "GetGetDeviceHandler")]
			get {
				if (id_getDevice == IntPtr.Zero)
					id_getDevice = JNIEnv.GetMethodID (class_ref, "getDevice", "()Lio/dalrivio/android/model/DALRIVIODevice;");
				try {
					// TransferLocalRef gives the returned wrapper ownership of the local reference
					// from CallObjectMethod, so it is not left behind in this frame.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Model.DALRIVIODevice> (JNIEnv.CallObjectMethod  (Handle, id_getDevice), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Model.DALRIVIODevice> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDevice", "()Lio/dalrivio/android/model/DALRIVIODevice;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This is the cached callback delegate for getPermissionsController. It follows the same
		/// lazy pattern as the other getters.
		/// </summary>
		static Delegate cb_getPermissionsController;
#pragma warning disable 0169
		static Delegate GetGetPermissionsControllerHandler ()
		{
			if (cb_getPermissionsController == null)
				cb_getPermissionsController = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPermissionsController);
			return cb_getPermissionsController;
		}

		/// <summary>
		/// Java calls this when a subclass peer's getPermissionsController runs. It returns a new
		/// local reference to whatever the managed property yields.
		/// </summary>
		static IntPtr n_GetPermissionsController (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Dalrivio.Android.Controllers.DALRIVIOController __this = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Controllers.DALRIVIOController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PermissionsController);
		}
#pragma warning restore 0169

		static IntPtr id_getPermissionsController;
		/// <summary>
		/// This property is read-only, and each read calls the Java getter. Two reads may return
		/// different wrapper objects, so reference equality between results should not be relied
		/// on.
		/// </summary>
		public virtual unsafe global::IO.Dalrivio.Android.Controllers.DALRIVIOPermissionsController PermissionsController {
			[global::Android.Runtime.RegisterAttribute ("getPermissionsController", "()Lio/dalrivio/android/controllers/DALRIVIOPermissionsController;", "GetGetPermissionsControllerHandler")]
			get {
				if (id_getPermissionsController == IntPtr.Zero)
					id_getPermissionsController = JNIEnv.GetMethodID (class_ref, "getPermissionsController", "()Lio/dalrivio/android/controllers/DALRIVIOPermissionsController;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Controllers.DALRIVIOPermissionsController> (JNIEnv.CallObjectMethod  (Handle, id_getPermissionsController), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Controllers.DALRIVIOPermissionsController> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPermissionsController", "()Lio/dalrivio/android/controllers/DALRIVIOPermissionsController;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This is the cached callback delegate for getWebViewController. It is created once per
		/// process.
		/// </summary>
		static Delegate cb_getWebViewController;
#pragma warning disable 0169
		static Delegate GetGetWebViewControllerHandler ()
		{
			if (cb_getWebViewController == null)
				cb_getWebViewController = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebViewController);
			return cb_getWebViewController;
		}

		/// <summary>
		/// Java calls this when a subclass peer's getWebViewController runs. It returns the managed
		/// property value as a new local reference.
		/// </summary>
		static IntPtr n_GetWebViewController (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Dalrivio.Android.Controllers.DALRIVIOController __this = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Controllers.DALRIVIOController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WebViewController);
		}
#pragma warning restore 0169

		static IntPtr id_getWebViewController;
		/// <summary>
		/// This property is read-only. Its result type belongs to the Formats namespace rather than
		/// Controllers, and the Java signature below reflects that package.
		/// </summary>
		public virtual unsafe global::IO.Dalrivio.Android.Formats.DALRIVIOWebViewController WebViewController {
			[global::Android.Runtime.RegisterAttribute ("getWebViewController", "()Lio/dalrivio/android/formats/DALRIVIOWebViewController;", "GetGetWebViewControllerHandler")]
			get {
				if (id_getWebViewController == IntPtr.Zero)
					id_getWebViewController = JNIEnv.GetMethodID (class_ref, "getWebViewController", "()Lio/dalrivio/android/formats/DALRIVIOWebViewController;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Formats.DALRIVIOWebViewController> (JNIEnv.CallObjectMethod  (Handle, id_getWebViewController), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Formats.DALRIVIOWebViewController> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWebViewController", "()Lio/dalrivio/android/formats/DALRIVIOWebViewController;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This is the cached callback delegate for registering a web view listener. The Java
		/// signature names the listener type under com/dalrivio/android, not io/dalrivio.
		/// </summary>
		static Delegate cb_addAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_;
#pragma warning disable 0169
		static Delegate GetAddAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_Handler ()
		{
			if (cb_addAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_ == null)
				cb_addAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_);
			return cb_addAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_;
		}

		/// <summary>
		/// Java calls this when a subclass peer's addAdBallWebviewListener runs. It wraps the
		/// listener without taking ownership and calls the virtual managed method.
		/// </summary>
		static void n_AddAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Dalrivio.Android.Controllers.DALRIVIOController __this = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Controllers.DALRIVIOController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java listener argument arrives as the managed interface type
			// syriMex.IEMMaWebViewInterface. GetObject resolves the matching managed wrapper for
			// it.
			global::syriMex.IEMMaWebViewInterface p0 = global::Java.Lang.Object.GetObject<global::syriMex.IEMMaWebViewInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddAdBallWebviewListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the cached ID for addAdBallWebviewListener. It is filled on the first exact-type
		/// call and reused after that.
		/// </summary>
		static IntPtr id_addAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_;
		[global::Android.Runtime.RegisterAttribute ("addAdBallWebviewListener", "(Lcom/dalrivio/android/dalriVioWebViewInterface;)V", "GetAddAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_Handler")]
		public virtual unsafe void AddAdBallWebviewListener (global::syriMex.IEMMaWebViewInterface p0)
		{
			if (id_addAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_ == IntPtr.Zero)
				id_addAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_ = JNIEnv.GetMethodID (class_ref, "addAdBallWebviewListener", "(Lcom/dalrivio/android/dalriVioWebViewInterface;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The managed listener is passed as a JValue reference. Any behavior on duplicate
				// or null listeners is up to the Java method; this wrapper forwards the argument
				// unchanged.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addAdBallWebviewListener", "(Lcom/dalrivio/android/dalriVioWebViewInterface;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This is the cached callback delegate for addBannerListener, created lazily like the
		/// others.
		/// </summary>
		static Delegate cb_addBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_;
#pragma warning disable 0169
		static Delegate GetAddBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_Handler ()
		{
			if (cb_addBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_ == null)
				cb_addBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_);
			return cb_addBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_;
		}

		/// <summary>
		/// Java calls this when a subclass peer's addBannerListener runs. It forwards the wrapped
		/// banner listener to the virtual managed method.
		/// </summary>
		static void n_AddBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Dalrivio.Android.Controllers.DALRIVIOController __this = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Controllers.DALRIVIOController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::syriMex.IEMMaBannerInterface p0 = global::Java.Lang.Object.GetObject<global::syriMex.IEMMaBannerInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddBannerListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the cached ID for addBannerListener. Its signature takes a single listener
		/// parameter from the com/dalrivio/android package.
		/// </summary>
		static IntPtr id_addBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_;
		[global::Android.Runtime.RegisterAttribute ("addBannerListener", "(Lcom/dalrivio/android/dalriVioBannerInterface;)V", "GetAddBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_Handler")]
		public virtual unsafe void AddBannerListener (global::syriMex.IEMMaBannerInterface p0)
		{
			if (id_addBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_ == IntPtr.Zero)
				id_addBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_ = JNIEnv.GetMethodID (class_ref, "addBannerListener", "(Lcom/dalrivio/android/dalriVioBannerInterface;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// One slot carries the banner listener. The Java method decides what to do with
				// it.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addBannerListener", "(Lcom/dalrivio/android/dalriVioBannerInterface;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This delegate belongs to the one-argument addObjectToQueue overload. The two-argument
		/// overload below keeps its own delegate, because a callback is tied to one exact JNI
		/// signature.
		/// </summary>
		static Delegate cb_addObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_;
#pragma warning disable 0169
		static Delegate GetAddObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_Handler ()
		{
			if (cb_addObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_ == null)
				cb_addObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_);
			return cb_addObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_;
		}

		/// <summary>
		/// Java calls this when a subclass peer's one-argument addObjectToQueue runs. It forwards
		/// the wrapped transmit object to the matching managed overload.
		/// </summary>
		static void n_AddObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Dalrivio.Android.Controllers.DALRIVIOController __this = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Controllers.DALRIVIOController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Dalrivio.Android.Model.DALRIVIOTransmitObject p0 = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Model.DALRIVIOTransmitObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddObjectToQueue (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java overloads share the name addObjectToQueue, so the ID is looked up by the full
		/// signature string. That string is what picks this one-parameter form over the boolean
		/// form.
		/// </summary>
		static IntPtr id_addObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_;
		[global::Android.Runtime.RegisterAttribute ("addObjectToQueue", "(Lio/dalrivio/android/model/DALRIVIOTransmitObject;)V", "GetAddObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_Handler")]
		public virtual unsafe void AddObjectToQueue (global::IO.Dalrivio.Android.Model.DALRIVIOTransmitObject p0)
		{
			if (id_addObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_ == IntPtr.Zero)
				id_addObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_ = JNIEnv.GetMethodID (class_ref, "addObjectToQueue", "(Lio/dalrivio/android/model/DALRIVIOTransmitObject;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// A single slot holds the transmit object. With no boolean, this overload uses
				// whatever default the Java one-argument method applies.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addObjectToQueue", "(Lio/dalrivio/android/model/DALRIVIOTransmitObject;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// The trailing Z in this field's name follows the JNI signature, where Z marks a boolean
		/// parameter. That keeps this cache apart from the one-argument overload's.
		/// </summary>
		static Delegate cb_addObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_Z;
#pragma warning disable 0169
		static Delegate GetAddObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_ZHandler ()
		{
			if (cb_addObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_Z == null)
				cb_addObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_AddObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_Z);
			return cb_addObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_Z;
		}

		/// <summary>
		/// p1 arrives as a plain bool and is passed straight through. Only the object argument
		/// needs wrapping.
		/// </summary>
		static void n_AddObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::IO.Dalrivio.Android.Controllers.DALRIVIOController __this = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Controllers.DALRIVIOController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Dalrivio.Android.Model.DALRIVIOTransmitObject p0 = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Model.DALRIVIOTransmitObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddObjectToQueue (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_addObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_Z;
		/// <summary>
		/// The signature ending in Z)V selects the Java overload that takes a boolean after the
		/// transmit object.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("addObjectToQueue", "(Lio/dalrivio/android/model/DALRIVIOTransmitObject;Z)V", "GetAddObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_ZHandler")]
		public virtual unsafe void AddObjectToQueue (global::IO.Dalrivio.Android.Model.DALRIVIOTransmitObject p0, bool p1)
		{
			if (id_addObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_Z == IntPtr.Zero)
				id_addObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_Z = JNIEnv.GetMethodID (class_ref, "addObjectToQueue", "(Lio/dalrivio/android/model/DALRIVIOTransmitObject;Z)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The bool is stored in the second slot to match the order of the Z in the
				// signature. Swapping the slots would pass mismatched types to Java.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addObjectToQueue", "(Lio/dalrivio/android/model/DALRIVIOTransmitObject;Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This is the cached callback delegate for cleanRules. Its delegate type has only the
		/// environment and instance pointers, because the Java method takes no arguments.
		/// </summary>
		static Delegate cb_cleanRules;
#pragma warning disable 0169
		static Delegate GetCleanRulesHandler ()
		{
			if (cb_cleanRules == null)
				cb_cleanRules = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CleanRules);
			return cb_cleanRules;
		}

		/// <summary>
		/// Java calls this when a subclass peer's cleanRules runs. It resolves the managed object
		/// and calls the virtual method.
		/// </summary>
		static void n_CleanRules (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Dalrivio.Android.Controllers.DALRIVIOController __this = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Controllers.DALRIVIOController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CleanRules ();
		}
#pragma warning restore 0169

		static IntPtr id_cleanRules;
		[global::Android.Runtime.RegisterAttribute ("cleanRules", "()V", "GetCleanRulesHandler")]
		public virtual unsafe void CleanRules ()
		{
			// With no arguments, no JValue array is allocated and the call uses the argument-less
			// JNI overload.
			if (id_cleanRules == IntPtr.Zero)
				id_cleanRules = JNIEnv.GetMethodID (class_ref, "cleanRules", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cleanRules);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cleanRules", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// This is the cached callback delegate for closeAdBall. It returns an IntPtr because the
		/// Java result is an object reference, not a primitive.
		/// </summary>
		static Delegate cb_closeAdBall;
#pragma warning disable 0169
		static Delegate GetCloseAdBallHandler ()
		{
			if (cb_closeAdBall == null)
				cb_closeAdBall = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CloseAdBall);
			return cb_closeAdBall;
		}

		/// <summary>
		/// The managed result is handed back to Java as a new local reference.
		/// </summary>
		static IntPtr n_CloseAdBall (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Dalrivio.Android.Controllers.DALRIVIOController __this = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Controllers.DALRIVIOController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CloseAdBall ());
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the cached ID for closeAdBall, whose Java return type is java.lang.Boolean.
		/// </summary>
		static IntPtr id_closeAdBall;
		/// <summary>
		/// Returns a Java.Lang.Boolean wrapper rather than a bool, because the Java method returns
		/// a boxed Boolean. Callers unwrap it themselves and must be ready for a missing value.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("closeAdBall", "()Ljava/lang/Boolean;", "GetCloseAdBallHandler")]
		public virtual unsafe global::Java.Lang.Boolean CloseAdBall ()
		{
			if (id_closeAdBall == IntPtr.Zero)
				id_closeAdBall = JNIEnv.GetMethodID (class_ref, "closeAdBall", "()Ljava/lang/Boolean;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_closeAdBall), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeAdBall", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This is the cached callback delegate for onDeviceInfoUpdated, a Java method with no
		/// parameters and no result.
		/// </summary>
		static Delegate cb_onDeviceInfoUpdated;
#pragma warning disable 0169
		static Delegate GetOnDeviceInfoUpdatedHandler ()
		{
			if (cb_onDeviceInfoUpdated == null)
				cb_onDeviceInfoUpdated = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDeviceInfoUpdated);
			return cb_onDeviceInfoUpdated;
		}

		/// <summary>
		/// Java calls this when a subclass peer's onDeviceInfoUpdated runs. It hands control to the
		/// virtual managed method.
		/// </summary>
		static void n_OnDeviceInfoUpdated (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Dalrivio.Android.Controllers.DALRIVIOController __this = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Controllers.DALRIVIOController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDeviceInfoUpdated ();
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the cached ID for onDeviceInfoUpdated, filled on the first exact-type call.
		/// </summary>
		static IntPtr id_onDeviceInfoUpdated;
		[global::Android.Runtime.RegisterAttribute ("onDeviceInfoUpdated", "()V", "GetOnDeviceInfoUpdatedHandler")]
		public virtual unsafe void OnDeviceInfoUpdated ()
		{
			// Calling this from managed code runs the Java handler directly on this instance.
			if (id_onDeviceInfoUpdated == IntPtr.Zero)
				id_onDeviceInfoUpdated = JNIEnv.GetMethodID (class_ref, "onDeviceInfoUpdated", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onDeviceInfoUpdated);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDeviceInfoUpdated", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// This is the cached callback delegate for onRuleReceived, which takes one rule object.
		/// </summary>
		static Delegate cb_onRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_;
#pragma warning disable 0169
		static Delegate GetOnRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_Handler ()
		{
			if (cb_onRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_ == null)
				cb_onRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_);
			return cb_onRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_;
		}

		/// <summary>
		/// Java calls this when a subclass peer's onRuleReceived runs. It wraps the rule without
		/// taking ownership and forwards it to the virtual managed method.
		/// </summary>
		static void n_OnRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Dalrivio.Android.Controllers.DALRIVIOController __this = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Controllers.DALRIVIOController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Dalrivio.Android.Model.DALRIVIORule p0 = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Model.DALRIVIORule> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRuleReceived (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the cached ID for onRuleReceived, keyed by a signature that takes one
		/// DALRIVIORule.
		/// </summary>
		static IntPtr id_onRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_;
		[global::Android.Runtime.RegisterAttribute ("onRuleReceived", "(Lio/dalrivio/android/model/DALRIVIORule;)V", "GetOnRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_Handler")]
		public virtual unsafe void OnRuleReceived (global::IO.Dalrivio.Android.Model.DALRIVIORule p0)
		{
			if (id_onRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_ == IntPtr.Zero)
				id_onRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_ = JNIEnv.GetMethodID (class_ref, "onRuleReceived", "(Lio/dalrivio/android/model/DALRIVIORule;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The rule is packed into the single argument slot and forwarded unchanged.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onRuleReceived_Lio_dalrivio_android_model_DALRIVIORule_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRuleReceived", "(Lio/dalrivio/android/model/DALRIVIORule;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This is the cached callback delegate for showCampaign, which takes one campaign object.
		/// </summary>
		static Delegate cb_showCampaign_Lio_dalrivio_android_model_DALRIVIOCampaign_;
#pragma warning disable 0169
		static Delegate GetShowCampaign_Lio_dalrivio_android_model_DALRIVIOCampaign_Handler ()
		{
			if (cb_showCampaign_Lio_dalrivio_android_model_DALRIVIOCampaign_ == null)
				cb_showCampaign_Lio_dalrivio_android_model_DALRIVIOCampaign_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowCampaign_Lio_dalrivio_android_model_DALRIVIOCampaign_);
			return cb_showCampaign_Lio_dalrivio_android_model_DALRIVIOCampaign_;
		}

		/// <summary>
		/// Java calls this when a subclass peer's showCampaign runs. It wraps the campaign and
		/// calls the virtual managed method.
		/// </summary>
		static void n_ShowCampaign_Lio_dalrivio_android_model_DALRIVIOCampaign_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Dalrivio.Android.Controllers.DALRIVIOController __this = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Controllers.DALRIVIOController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Dalrivio.Android.Model.DALRIVIOCampaign p0 = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Model.DALRIVIOCampaign> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShowCampaign (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the cached ID for showCampaign, filled on the first exact-type call and shared
		/// by all instances.
		/// </summary>
		static IntPtr id_showCampaign_Lio_dalrivio_android_model_DALRIVIOCampaign_;
		[global::Android.Runtime.RegisterAttribute ("showCampaign", "(Lio/dalrivio/android/model/DALRIVIOCampaign;)V", "GetShowCampaign_Lio_dalrivio_android_model_DALRIVIOCampaign_Handler")]
		public virtual unsafe void ShowCampaign (global::IO.Dalrivio.Android.Model.DALRIVIOCampaign p0)
		{
			if (id_showCampaign_Lio_dalrivio_android_model_DALRIVIOCampaign_ == IntPtr.Zero)
				id_showCampaign_Lio_dalrivio_android_model_DALRIVIOCampaign_ = JNIEnv.GetMethodID (class_ref, "showCampaign", "(Lio/dalrivio/android/model/DALRIVIOCampaign;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The campaign goes into the only argument slot. Any display work happens on the
				// Java side.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_showCampaign_Lio_dalrivio_android_model_DALRIVIOCampaign_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showCampaign", "(Lio/dalrivio/android/model/DALRIVIOCampaign;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// This delegate belongs to the no-argument startTrackingLocation overload. The activity
		/// overload below has its own delegate and ID.
		/// </summary>
		static Delegate cb_startTrackingLocation;
#pragma warning disable 0169
		static Delegate GetStartTrackingLocationHandler ()
		{
			if (cb_startTrackingLocation == null)
				cb_startTrackingLocation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTrackingLocation);
			return cb_startTrackingLocation;
		}

		/// <summary>
		/// Java calls this when a subclass peer's no-argument startTrackingLocation runs. It calls
		/// the matching managed overload.
		/// </summary>
		static void n_StartTrackingLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Dalrivio.Android.Controllers.DALRIVIOController __this = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Controllers.DALRIVIOController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTrackingLocation ();
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the cached ID for the no-argument overload. Its signature ()V is what separates
		/// it from the activity overload.
		/// </summary>
		static IntPtr id_startTrackingLocation;
		[global::Android.Runtime.RegisterAttribute ("startTrackingLocation", "()V", "GetStartTrackingLocationHandler")]
		public virtual unsafe void StartTrackingLocation ()
		{
			// With no arguments, this overload calls the Java method without an argument array.
			if (id_startTrackingLocation == IntPtr.Zero)
				id_startTrackingLocation = JNIEnv.GetMethodID (class_ref, "startTrackingLocation", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startTrackingLocation);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startTrackingLocation", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// This is the callback delegate for the startTrackingLocation overload that takes an
		/// activity.
		/// </summary>
		static Delegate cb_startTrackingLocation_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetStartTrackingLocation_Landroid_app_Activity_Handler ()
		{
			if (cb_startTrackingLocation_Landroid_app_Activity_ == null)
				cb_startTrackingLocation_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartTrackingLocation_Landroid_app_Activity_);
			return cb_startTrackingLocation_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java calls this when a subclass peer's startTrackingLocation(Activity) runs. It wraps
		/// the activity without taking ownership and forwards it.
		/// </summary>
		static void n_StartTrackingLocation_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Dalrivio.Android.Controllers.DALRIVIOController __this = global::Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Controllers.DALRIVIOController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartTrackingLocation (p0);
		}
#pragma warning restore 0169

		static IntPtr id_startTrackingLocation_Landroid_app_Activity_;
		/// <summary>
		/// The signature (Landroid/app/Activity;)V selects the activity overload. The cached ID and
		/// handler are tied to it alone.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("startTrackingLocation", "(Landroid/app/Activity;)V", "GetStartTrackingLocation_Landroid_app_Activity_Handler")]
		public virtual unsafe void StartTrackingLocation (global::Android.App.Activity p0)
		{
			// This ID is looked up separately from the no-argument overload's, because JNI method
			// IDs depend on the full signature.
			if (id_startTrackingLocation_Landroid_app_Activity_ == IntPtr.Zero)
				id_startTrackingLocation_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "startTrackingLocation", "(Landroid/app/Activity;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The activity is passed as the only argument. It is separate from the
				// CurrentActivity property, and this call does not change that property on the
				// managed side.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startTrackingLocation_Landroid_app_Activity_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startTrackingLocation", "(Landroid/app/Activity;)V"), __args);
			} finally {
			}
		}

	}
}

/*
 * Exposes a Java controller object to managed code by forwarding each constructor, property and
 * method over JNI. Calls flow both ways. Managed calls look up and cache a Java method ID on first
 * use, then invoke the Java method on Handle. Java calls on a managed subclass enter through the
 * static n_ callbacks, which find the managed peer and call its virtual member, so an override
 * runs. Static state is filled lazily and shared by all instances: the class handle, one method ID
 * and one callback delegate per member. An instance needs a non-zero Handle, set by a constructor,
 * before any member is called.
 */
using System;
using Android.App;
using Android.Runtime;

namespace IO.Dalrivio.Android.Controllers {
    /// <summary>
    /// DoNotGenerateAcw=true means no Java callable wrapper is generated for this type itself,
    /// because the named Java class already exists. Managed subclasses still get their own
    /// wrappers.
    /// </summary>
    [Register ("io/dalrivio/android/controllers/DALRIVIOCampaignController", DoNotGenerateAcw=true)]
    public class DALRIVIOCampaignController : Java.Lang.Object, global::syriMex.IEMMaBannerInterface {

        /// <summary>
        /// Filled by JNIEnv.FindClass through the ref parameter on first access; later reads of
        /// class_ref reuse it instead of looking the class up again.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Every cached method ID in the class is resolved against this class reference, so it must
        /// be valid before any member call.
        /// </summary>
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("io/dalrivio/android/controllers/DALRIVIOCampaignController", ref java_class_handle); }
        }

        /// <summary>
        /// Java class targeted by the nonvirtual calls that members make when the runtime type is a
        /// managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Each member compares GetType() with this value to choose between a virtual and a
        /// nonvirtual Java call.
        /// </summary>
        protected override Type ThresholdType {
            get { return typeof (DALRIVIOCampaignController); }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one. transfer tells the wrapper
        /// whether it takes over the given reference; the runtime uses this path when a Java
        /// reference is turned into a managed object.
        /// </summary>
        protected DALRIVIOCampaignController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached "&lt;init&gt;" method ID, used only when the object being built is exactly
        /// DALRIVIOCampaignController; subclasses take the other path below.
        /// </summary>
        static IntPtr id_ctor_Lio_dalrivio_android_formats_DALRIVIOWebViewController_;

        [Register (".ctor", "(Lio/dalrivio/android/formats/DALRIVIOWebViewController;)V", "")]
        public unsafe DALRIVIOCampaignController (global::IO.Dalrivio.Android.Formats.DALRIVIOWebViewController p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the constructor: one DALRIVIOWebViewController argument, void
            // return. The same string is used in both creation paths so they resolve the same Java
            // constructor.
            const string signature = "(Lio/dalrivio/android/formats/DALRIVIOWebViewController;)V";
            // A non-zero Handle here means the Java peer already exists and is being bound to this
            // managed object; returning avoids creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // One JValue slot for the single constructor argument; the buffer lives on the stack
            // only for this constructor call.
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            // A managed subclass has its own Java peer class, so the instance is created through
            // the subclass type. Using the cached DALRIVIOCampaignController constructor here
            // would build a Java object of the base class, and overrides in the subclass would
            // never be reached from Java.
            if (GetType () != typeof (DALRIVIOCampaignController)) {
                // Creation is split into start and finish, and the handle is set in between. As a
                // result, the managed peer is already bound while the Java constructor runs.
                SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, signature, args);
                return;
            }

            // The method ID is looked up once and then reused for every later construction of this
            // exact type.
            if (id_ctor_Lio_dalrivio_android_formats_DALRIVIOWebViewController_ == IntPtr.Zero)
                id_ctor_Lio_dalrivio_android_formats_DALRIVIOWebViewController_ = JNIEnv.GetMethodID (class_ref, "<init>", signature);
            // TransferLocalRef hands the local reference from StartCreateInstance to this object,
            // which takes over managing it.
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_dalrivio_android_formats_DALRIVIOWebViewController_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_dalrivio_android_formats_DALRIVIOWebViewController_, args);
        }

        /// <summary>
        /// Each member keeps such a pair. The delegate is created once and held in a static field,
        /// so repeated registrations get the same instance and it is not collected. The IntPtr
        /// caches the Java method ID.
        /// </summary>
        static Delegate cb_getCurrentActivity;
        static IntPtr id_getCurrentActivity;

        /// <summary>
        /// Connector named in the Register attribute of the getter; the runtime calls it when a
        /// managed subclass overriding CurrentActivity needs its Java native method bound.
        /// </summary>
        static Delegate GetGetCurrentActivityHandler ()
        {
            if (cb_getCurrentActivity == null)
                cb_getCurrentActivity = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetCurrentActivity));
            return cb_getCurrentActivity;
        }

        /// <summary>
        /// Entry point for Java calls. It maps native__this to its managed peer without taking over
        /// the reference, reads the virtual property so a subclass override is used, and returns
        /// the result as a fresh local JNI handle.
        /// </summary>
        static IntPtr n_GetCurrentActivity (IntPtr jnienv, IntPtr native__this)
        {
            var controller = Java.Lang.Object.GetObject<DALRIVIOCampaignController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (controller.CurrentActivity);
        }

        static Delegate cb_setCurrentActivity_Landroid_app_Activity_;
        static IntPtr id_setCurrentActivity_Landroid_app_Activity_;

        static Delegate GetSetCurrentActivity_Landroid_app_Activity_Handler ()
        {
            if (cb_setCurrentActivity_Landroid_app_Activity_ == null)
                cb_setCurrentActivity_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetCurrentActivity_Landroid_app_Activity_));
            return cb_setCurrentActivity_Landroid_app_Activity_;
        }

        /// <summary>
        /// Java-to-managed setter path. Both incoming references stay owned by the JNI caller
        /// (DoNotTransfer), and the assignment goes through the virtual setter so an override runs.
        /// </summary>
        static void n_SetCurrentActivity_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var controller = Java.Lang.Object.GetObject<DALRIVIOCampaignController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var activity = Java.Lang.Object.GetObject<Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
            controller.CurrentActivity = activity;
        }

        /// <summary>
        /// Exposes the Java getCurrentActivity/setCurrentActivity pair as one property. Each
        /// accessor has its own Register attribute and connector.
        /// </summary>
        public virtual unsafe Activity CurrentActivity {
            [Register ("getCurrentActivity", "()Landroid/app/Activity;", "GetGetCurrentActivityHandler")]
            get {
                if (id_getCurrentActivity == IntPtr.Zero)
                    id_getCurrentActivity = JNIEnv.GetMethodID (class_ref, "getCurrentActivity", "()Landroid/app/Activity;");
                // Example: on a plain DALRIVIOCampaignController, GetType() equals ThresholdType,
                // so a normal virtual Java call is made. On a managed subclass the branch fails
                // and the base Java method is called nonvirtually. Without that, an override
                // calling base would be routed by Java back to the override and recurse.
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<Activity> (JNIEnv.CallObjectMethod (Handle, id_getCurrentActivity), JniHandleOwnership.TransferLocalRef);
                // The nonvirtual path resolves the method ID on every call rather than using
                // id_getCurrentActivity. The returned local reference is handed to the wrapper.
                return Java.Lang.Object.GetObject<Activity> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentActivity", "()Landroid/app/Activity;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setCurrentActivity", "(Landroid/app/Activity;)V", "GetSetCurrentActivity_Landroid_app_Activity_Handler")]
            set {
                if (id_setCurrentActivity_Landroid_app_Activity_ == IntPtr.Zero)
                    id_setCurrentActivity_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "setCurrentActivity", "(Landroid/app/Activity;)V");
                // The Activity is packed into a one-slot argument buffer that is valid only for
                // this call.
                JValue* args = stackalloc JValue [1];
                args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setCurrentActivity_Landroid_app_Activity_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentActivity", "(Landroid/app/Activity;)V"), args);
            }
        }

        /// <summary>
        /// Only a getter is bound for StripController, so Java cannot assign it through this
        /// wrapper and no setter callback exists.
        /// </summary>
        static Delegate cb_getStripController;
        static IntPtr id_getStripController;

        static Delegate GetGetStripControllerHandler ()
        {
            if (cb_getStripController == null)
                cb_getStripController = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetStripController));
            return cb_getStripController;
        }

        /// <summary>
        /// Returns the managed property value to Java as a new local reference. A subclass
        /// overriding StripController therefore answers Java callers too.
        /// </summary>
        static IntPtr n_GetStripController (IntPtr jnienv, IntPtr native__this)
        {
            var controller = Java.Lang.Object.GetObject<DALRIVIOCampaignController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (controller.StripController);
        }

        /// <summary>
        /// Each read goes to Java and wraps the returned reference as a DALRIVIOStripController; no
        /// value is cached on the managed side.
        /// </summary>
        public virtual DALRIVIOStripController StripController {
            [Register ("getStripController", "()Lio/dalrivio/android/controllers/DALRIVIOStripController;", "GetGetStripControllerHandler")]
            get {
                if (id_getStripController == IntPtr.Zero)
                    id_getStripController = JNIEnv.GetMethodID (class_ref, "getStripController", "()Lio/dalrivio/android/controllers/DALRIVIOStripController;");
                if (GetType () == ThresholdType)
                    return Java.Lang.Object.GetObject<DALRIVIOStripController> (JNIEnv.CallObjectMethod (Handle, id_getStripController), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<DALRIVIOStripController> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStripController", "()Lio/dalrivio/android/controllers/DALRIVIOStripController;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_addAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_;
        static IntPtr id_addAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_;

        static Delegate GetAddAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_Handler ()
        {
            if (cb_addAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_ == null)
                cb_addAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_AddAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_));
            return cb_addAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_;
        }

        /// <summary>
        /// The Java argument is wrapped as the managed IEMMaWebViewInterface type before the
        /// virtual AddAdBallWebviewListener is called. A subclass override therefore receives a
        /// managed interface, not a raw handle.
        /// </summary>
        static void n_AddAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var controller = Java.Lang.Object.GetObject<DALRIVIOCampaignController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<global::syriMex.IEMMaWebViewInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
            controller.AddAdBallWebviewListener (listener);
        }

        /// <summary>
        /// The Java signature names the Java interface that the callback above converts to
        /// IEMMaWebViewInterface. The argument is passed through as one JValue.
        /// </summary>
        [Register ("addAdBallWebviewListener", "(Lcom/dalrivio/android/dalriVioWebViewInterface;)V", "GetAddAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_Handler")]
        public virtual unsafe void AddAdBallWebviewListener (global::syriMex.IEMMaWebViewInterface p0)
        {
            if (id_addAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_ == IntPtr.Zero)
                id_addAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_ = JNIEnv.GetMethodID (class_ref, "addAdBallWebviewListener", "(Lcom/dalrivio/android/dalriVioWebViewInterface;)V");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_addAdBallWebviewListener_Lcom_dalrivio_android_dalriVioWebViewInterface_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addAdBallWebviewListener", "(Lcom/dalrivio/android/dalriVioWebViewInterface;)V"), args);
        }

        static Delegate cb_addBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_;
        static IntPtr id_addBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_;

        static Delegate GetAddBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_Handler ()
        {
            if (cb_addBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_ == null)
                cb_addBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_AddBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_));
            return cb_addBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_;
        }

        /// <summary>
        /// Same pattern as the web view listener callback, but the argument is converted to
        /// IEMMaBannerInterface.
        /// </summary>
        static void n_AddBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var controller = Java.Lang.Object.GetObject<DALRIVIOCampaignController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<global::syriMex.IEMMaBannerInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
            controller.AddBannerListener (listener);
        }

        /// <summary>
        /// Forwards the listener to Java. Since this type implements IEMMaBannerInterface, a
        /// controller may be passed here as well as another implementation.
        /// </summary>
        [Register ("addBannerListener", "(Lcom/dalrivio/android/dalriVioBannerInterface;)V", "GetAddBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_Handler")]
        public virtual unsafe void AddBannerListener (global::syriMex.IEMMaBannerInterface p0)
        {
            if (id_addBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_ == IntPtr.Zero)
                id_addBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_ = JNIEnv.GetMethodID (class_ref, "addBannerListener", "(Lcom/dalrivio/android/dalriVioBannerInterface;)V");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_addBannerListener_Lcom_dalrivio_android_dalriVioBannerInterface_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addBannerListener", "(Lcom/dalrivio/android/dalriVioBannerInterface;)V"), args);
        }

        static Delegate cb_cleanRules;
        static IntPtr id_cleanRules;

        static Delegate GetCleanRulesHandler ()
        {
            if (cb_cleanRules == null)
                cb_cleanRules = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_CleanRules));
            return cb_cleanRules;
        }

        /// <summary>
        /// Parameterless Java-to-managed path: only the receiver has to be resolved before the
        /// virtual CleanRules is called.
        /// </summary>
        static void n_CleanRules (IntPtr jnienv, IntPtr native__this)
        {
            var controller = Java.Lang.Object.GetObject<DALRIVIOCampaignController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            controller.CleanRules ();
        }

        /// <summary>
        /// Takes no arguments, so no JValue buffer is allocated and the argument-less JNI call
        /// overloads are used.
        /// </summary>
        [Register ("cleanRules", "()V", "GetCleanRulesHandler")]
        public virtual void CleanRules ()
        {
            if (id_cleanRules == IntPtr.Zero)
                id_cleanRules = JNIEnv.GetMethodID (class_ref, "cleanRules", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_cleanRules);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cleanRules", "()V"));
        }

        static Delegate cb_closeAdBall;
        static IntPtr id_closeAdBall;

        static Delegate GetCloseAdBallHandler ()
        {
            if (cb_closeAdBall == null)
                cb_closeAdBall = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_CloseAdBall));
            return cb_closeAdBall;
        }

        /// <summary>
        /// The Java-side result is an object (java.lang.Boolean), so it is returned as a local JNI
        /// handle rather than as a primitive.
        /// </summary>
        static IntPtr n_CloseAdBall (IntPtr jnienv, IntPtr native__this)
        {
            var controller = Java.Lang.Object.GetObject<DALRIVIOCampaignController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (controller.CloseAdBall ());
        }

        /// <summary>
        /// Returns a Java.Lang.Boolean wrapper, not a C# bool, matching the "()Ljava/lang/Boolean;"
        /// signature; callers read its value through that wrapper.
        /// </summary>
        [Register ("closeAdBall", "()Ljava/lang/Boolean;", "GetCloseAdBallHandler")]
        public virtual global::Java.Lang.Boolean CloseAdBall ()
        {
            if (id_closeAdBall == IntPtr.Zero)
                id_closeAdBall = JNIEnv.GetMethodID (class_ref, "closeAdBall", "()Ljava/lang/Boolean;");
            if (GetType () == ThresholdType)
                return Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_closeAdBall), JniHandleOwnership.TransferLocalRef);
            return Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeAdBall", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_onBannerShow_Z;
        static IntPtr id_onBannerShow_Z;

        static Delegate GetOnBannerShow_ZHandler ()
        {
            if (cb_onBannerShow_Z == null)
                cb_onBannerShow_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_OnBannerShow_Z));
            return cb_onBannerShow_Z;
        }

        /// <summary>
        /// The boolean arrives as a primitive ("Z" in the signature), so no object lookup is needed
        /// for it, only for the receiver.
        /// </summary>
        static void n_OnBannerShow_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var controller = Java.Lang.Object.GetObject<DALRIVIOCampaignController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            controller.OnBannerShow (p0);
        }

        /// <summary>
        /// The bool is carried in a JValue slot and passed unchanged to the Java onBannerShow
        /// method.
        /// </summary>
        [Register ("onBannerShow", "(Z)V", "GetOnBannerShow_ZHandler")]
        public virtual unsafe void OnBannerShow (bool p0)
        {
            if (id_onBannerShow_Z == IntPtr.Zero)
                id_onBannerShow_Z = JNIEnv.GetMethodID (class_ref, "onBannerShow", "(Z)V");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_onBannerShow_Z, args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBannerShow", "(Z)V"), args);
        }

        static Delegate cb_show_Lio_dalrivio_android_model_DALRIVIOCampaign_;
        static IntPtr id_show_Lio_dalrivio_android_model_DALRIVIOCampaign_;

        static Delegate GetShow_Lio_dalrivio_android_model_DALRIVIOCampaign_Handler ()
        {
            if (cb_show_Lio_dalrivio_android_model_DALRIVIOCampaign_ == null)
                cb_show_Lio_dalrivio_android_model_DALRIVIOCampaign_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_Show_Lio_dalrivio_android_model_DALRIVIOCampaign_));
            return cb_show_Lio_dalrivio_android_model_DALRIVIOCampaign_;
        }

        /// <summary>
        /// Converts the Java campaign reference to the managed DALRIVIOCampaign wrapper, then calls
        /// the virtual Show so an override sees a managed object.
        /// </summary>
        static void n_Show_Lio_dalrivio_android_model_DALRIVIOCampaign_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var controller = Java.Lang.Object.GetObject<DALRIVIOCampaignController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var campaign = Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Model.DALRIVIOCampaign> (native_p0, JniHandleOwnership.DoNotTransfer);
            controller.Show (campaign);
        }

        /// <summary>
        /// Forwards the campaign to the Java show method; the managed object is carried in a
        /// one-slot argument buffer.
        /// </summary>
        [Register ("show", "(Lio/dalrivio/android/model/DALRIVIOCampaign;)V", "GetShow_Lio_dalrivio_android_model_DALRIVIOCampaign_Handler")]
        public virtual unsafe void Show (global::IO.Dalrivio.Android.Model.DALRIVIOCampaign p0)
        {
            if (id_show_Lio_dalrivio_android_model_DALRIVIOCampaign_ == IntPtr.Zero)
                id_show_Lio_dalrivio_android_model_DALRIVIOCampaign_ = JNIEnv.GetMethodID (class_ref, "show", "(Lio/dalrivio/android/model/DALRIVIOCampaign;)V");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_show_Lio_dalrivio_android_model_DALRIVIOCampaign_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "(Lio/dalrivio/android/model/DALRIVIOCampaign;)V"), args);
        }

        static Delegate cb_showRule_Lio_dalrivio_android_model_DALRIVIORule_;
        static IntPtr id_showRule_Lio_dalrivio_android_model_DALRIVIORule_;

        static Delegate GetShowRule_Lio_dalrivio_android_model_DALRIVIORule_Handler ()
        {
            if (cb_showRule_Lio_dalrivio_android_model_DALRIVIORule_ == null)
                cb_showRule_Lio_dalrivio_android_model_DALRIVIORule_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_ShowRule_Lio_dalrivio_android_model_DALRIVIORule_));
            return cb_showRule_Lio_dalrivio_android_model_DALRIVIORule_;
        }

        /// <summary>
        /// Same conversion as the Show callback, applied to a DALRIVIORule argument before ShowRule
        /// is called.
        /// </summary>
        static void n_ShowRule_Lio_dalrivio_android_model_DALRIVIORule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var controller = Java.Lang.Object.GetObject<DALRIVIOCampaignController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var rule = Java.Lang.Object.GetObject<global::IO.Dalrivio.Android.Model.DALRIVIORule> (native_p0, JniHandleOwnership.DoNotTransfer);
            controller.ShowRule (rule);
        }

        /// <summary>
        /// Forwards a single rule to the Java showRule method. Virtual or nonvirtual dispatch is
        /// chosen as in the other members.
        /// </summary>
        [Register ("showRule", "(Lio/dalrivio/android/model/DALRIVIORule;)V", "GetShowRule_Lio_dalrivio_android_model_DALRIVIORule_Handler")]
        public virtual unsafe void ShowRule (global::IO.Dalrivio.Android.Model.DALRIVIORule p0)
        {
            if (id_showRule_Lio_dalrivio_android_model_DALRIVIORule_ == IntPtr.Zero)
                id_showRule_Lio_dalrivio_android_model_DALRIVIORule_ = JNIEnv.GetMethodID (class_ref, "showRule", "(Lio/dalrivio/android/model/DALRIVIORule;)V");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_showRule_Lio_dalrivio_android_model_DALRIVIORule_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showRule", "(Lio/dalrivio/android/model/DALRIVIORule;)V"), args);
        }
    }
}

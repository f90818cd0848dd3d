/*
 * Binds a Java class, its nested enum and its nested exception to C# through JNI, so managed code
 * can call the Java methods and Java can call back into managed overrides. Each public wrapper
 * looks up its JNI method ID once and caches it, turns its arguments into JNI handles, and then
 * picks a virtual or a non-virtual call. That choice depends on whether the runtime type is the
 * bound type itself or a managed subclass. In the other direction, each Register attribute names a
 * static handler getter, which builds and caches a delegate to an n_ callback; that callback finds
 * the managed peer of the Java object and forwards to the virtual method. The class handle, method
 * IDs and delegates live in static fields shared by every instance, and the nested enum exposes
 * each Java constant as a static property that reads the Java field on every access.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace syriMex
{
	/// <summary>
	/// The attribute maps this type to its Java class, and DoNotGenerateAcw = true means no Android
	/// callable wrapper is generated for this type, because the Java class already exists.
	/// </summary>
	[Register ("com/dalrivio/android/dalriVioServerKeys", DoNotGenerateAcw = true)]
	public class DalriVioServerKeys : Java.Lang.Object
	{
		/// <summary>
		/// Holds the Java class handle; class_ref fills it on first use and reads it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNI method ID of the Java no-argument constructor. It stays zero until the bound type
		/// itself is first constructed from managed code.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Each cb_ field holds the delegate that its handler getter builds once. Each id_ field
		/// holds a JNI method ID that is zero until the matching managed wrapper is first called.
		/// </summary>
		static Delegate cb_addReservedKeys_Ljava_util_List_;
		static IntPtr id_addReservedKeys_Ljava_util_List_;
		static Delegate cb_getKeyValue_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_;
		static IntPtr id_getKeyValue_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_;
		static Delegate cb_initServerKeys;
		static IntPtr id_initServerKeys;
		static Delegate cb_isReservedKey_Ljava_lang_String_;
		static IntPtr id_isReservedKey_Ljava_lang_String_;
		static Delegate cb_setKey_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_Ljava_lang_String_;
		static IntPtr id_setKey_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_Ljava_lang_String_;

		/// <summary>
		/// JNIEnv.FindClass takes the cache by ref, so the Java class is looked up only while
		/// java_class_handle is still zero.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass ("com/dalrivio/android/dalriVioServerKeys", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the binding ends. A runtime type equal to
		/// ThresholdType gets virtual calls, while a managed subclass gets non-virtual calls on
		/// ThresholdClass, so the Java body runs instead of dispatching back into the managed
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof (DalriVioServerKeys); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected DalriVioServerKeys (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public DalriVioServerKeys () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, for example when the peer
			// is built for an object Java created, so creating a second Java object would be
			// wrong.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java type, so the instance is created from GetType()
			// with the "()V" signature instead of from the bound class and cached constructor ID.
			if (GetType () != typeof (DalriVioServerKeys))
			{
				// StartCreateInstance returns a local reference that SetHandle takes over
				// (TransferLocalRef), and FinishCreateInstance then runs the Java constructor on
				// that handle, so the peer has its handle before the constructor runs.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// This path is for the exact bound type only: the constructor ID is looked up once and
			// reused for every later instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// The Register attribute on AddReservedKeys names this getter, and the runtime calls it
		/// when it registers native methods for a managed subclass. It builds the delegate once and
		/// returns the cached instance on later calls.
		/// </summary>
		static Delegate GetAddReservedKeys_Ljava_util_List_Handler ()
		{
			if (cb_addReservedKeys_Ljava_util_List_ == null)
				cb_addReservedKeys_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddReservedKeys_Ljava_util_List_);
			return cb_addReservedKeys_Ljava_util_List_;
		}

		/// <summary>
		/// Java calls this when addReservedKeys runs on an object whose class overrides it in
		/// managed code: jnienv and native__this come from JNI, and native_p0 is the Java List
		/// argument.
		/// </summary>
		static void n_AddReservedKeys_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the references with the Java caller, which owns them for the
			// length of the call, so the wrapper must not release them.
			DalriVioServerKeys self = Java.Lang.Object.GetObject<DalriVioServerKeys> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the Java List handle into an IList<string> for the managed method without
			// taking ownership of the reference.
			IList<string> keys = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			self.AddReservedKeys (keys);
		}

		[Register ("addReservedKeys", "(Ljava/util/List;)V", "GetAddReservedKeys_Ljava_util_List_Handler")]
		public virtual void AddReservedKeys (IList<string> p0)
		{
			// The method ID is looked up on the first call only. Later calls on the exact bound
			// type reuse it.
			if (id_addReservedKeys_Ljava_util_List_ == IntPtr.Zero)
				id_addReservedKeys_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "addReservedKeys", "(Ljava/util/List;)V");
			// ToLocalJniHandle creates a local reference for the managed list, and the finally
			// block deletes it whether the Java call returns or throws.
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			try
			{
				JValue[] args = new JValue[1];
				args[0] = new JValue (native_p0);
				// For example, a plain DalriVioServerKeys instance takes the virtual call, while a
				// subclass that overrides AddReservedKeys takes the non-virtual one, so
				// base.AddReservedKeys does not loop back through n_AddReservedKeys. The
				// non-virtual branch looks up its method ID on every call instead of using the
				// cache.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addReservedKeys_Ljava_util_List_, args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addReservedKeys", "(Ljava/util/List;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Follows the same pattern as the other handler getters, but the delegate is a Func
		/// because the Java method returns a String handle to its caller.
		/// </summary>
		static Delegate GetGetKeyValue_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_Handler ()
		{
			if (cb_getKeyValue_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_ == null)
				cb_getKeyValue_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetKeyValue_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_);
			return cb_getKeyValue_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_;
		}

		/// <summary>
		/// The return value is a new local reference to a Java string built from the managed
		/// result, and it goes back to the Java caller.
		/// </summary>
		static IntPtr n_GetKeyValue_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DalriVioServerKeys self = Java.Lang.Object.GetObject<DalriVioServerKeys> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the enum argument in its ServerKey peer without taking ownership of the
			// caller's reference.
			ServerKey key = Java.Lang.Object.GetObject<ServerKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (self.GetKeyValue (key));
		}

		[Register ("getKeyValue", "(Lcom/dalrivio/android/dalriVioServerKeys$ServerKey;)Ljava/lang/String;", "GetGetKeyValue_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_Handler")]
		public virtual string GetKeyValue (ServerKey p0)
		{
			if (id_getKeyValue_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_ == IntPtr.Zero)
				id_getKeyValue_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_ = JNIEnv.GetMethodID (class_ref, "getKeyValue", "(Lcom/dalrivio/android/dalriVioServerKeys$ServerKey;)Ljava/lang/String;");
			// Unlike the string arguments elsewhere, the enum is passed as its existing handle
			// inside the JValue, so no local reference is created and none has to be deleted.
			JValue[] args = new JValue[1];
			args[0] = new JValue (p0);
			// TransferLocalRef lets GetString take the returned local reference, read it into a
			// managed string and release it.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getKeyValue_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_, args), JniHandleOwnership.TransferLocalRef);
			return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeyValue", "(Lcom/dalrivio/android/dalriVioServerKeys$ServerKey;)Ljava/lang/String;"), args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// initServerKeys takes no arguments, so the delegate has only the JNI environment and the
		/// Java this pointer.
		/// </summary>
		static Delegate GetInitServerKeysHandler ()
		{
			if (cb_initServerKeys == null)
				cb_initServerKeys = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitServerKeys);
			return cb_initServerKeys;
		}

		/// <summary>
		/// Forwards the Java call to the managed InitServerKeys on the peer of native__this.
		/// </summary>
		static void n_InitServerKeys (IntPtr jnienv, IntPtr native__this)
		{
			DalriVioServerKeys self = Java.Lang.Object.GetObject<DalriVioServerKeys> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.InitServerKeys ();
		}

		[Register ("initServerKeys", "()V", "GetInitServerKeysHandler")]
		public virtual void InitServerKeys ()
		{
			// The method ID is cached after the first call; it is looked up against class_ref, the
			// bound Java class.
			if (id_initServerKeys == IntPtr.Zero)
				id_initServerKeys = JNIEnv.GetMethodID (class_ref, "initServerKeys", "()V");
			// The same dispatch rule as AddReservedKeys: virtual for the exact bound type,
			// non-virtual on ThresholdClass for a managed subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_initServerKeys);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initServerKeys", "()V"));
		}

		/// <summary>
		/// The delegate returns bool, which matches the Z return in the Java descriptor of
		/// isReservedKey.
		/// </summary>
		static Delegate GetIsReservedKey_Ljava_lang_String_Handler ()
		{
			if (cb_isReservedKey_Ljava_lang_String_ == null)
				cb_isReservedKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsReservedKey_Ljava_lang_String_);
			return cb_isReservedKey_Ljava_lang_String_;
		}

		static bool n_IsReservedKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DalriVioServerKeys self = Java.Lang.Object.GetObject<DalriVioServerKeys> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string argument into a managed string. The reference stays with the
			// Java caller.
			string key = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return self.IsReservedKey (key);
		}

		[Register ("isReservedKey", "(Ljava/lang/String;)Z", "GetIsReservedKey_Ljava_lang_String_Handler")]
		public virtual bool IsReservedKey (string p0)
		{
			if (id_isReservedKey_Ljava_lang_String_ == IntPtr.Zero)
				id_isReservedKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isReservedKey", "(Ljava/lang/String;)Z");
			// NewString creates a local reference for the argument, and the finally block frees
			// it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try
			{
				JValue[] args = new JValue[1];
				args[0] = new JValue (native_p0);
				// Both branches return from inside the try, and the finally block still runs
				// afterward, so the string reference is freed once the Java result has been read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isReservedKey_Ljava_lang_String_, args);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReservedKey", "(Ljava/lang/String;)Z"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetSetKey_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_Ljava_lang_String_Handler ()
		{
			if (cb_setKey_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_Ljava_lang_String_ == null)
				cb_setKey_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetKey_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_Ljava_lang_String_);
			return cb_setKey_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Gets two arguments from Java: native_p0 is the enum constant and native_p1 is the string
		/// value, and both stay owned by the caller.
		/// </summary>
		static void n_SetKey_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DalriVioServerKeys self = Java.Lang.Object.GetObject<DalriVioServerKeys> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ServerKey key = Java.Lang.Object.GetObject<ServerKey> (native_p0, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			self.SetKey (key, value);
		}

		[Register ("setKey", "(Lcom/dalrivio/android/dalriVioServerKeys$ServerKey;Ljava/lang/String;)V", "GetSetKey_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_Ljava_lang_String_Handler")]
		public virtual void SetKey (ServerKey p0, string p1)
		{
			if (id_setKey_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_Ljava_lang_String_ == IntPtr.Zero)
				id_setKey_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setKey", "(Lcom/dalrivio/android/dalriVioServerKeys$ServerKey;Ljava/lang/String;)V");
			// Only the string needs a new local reference; the ServerKey argument is passed as its
			// existing handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try
			{
				// The argument order has to match the descriptor: the ServerKey comes first, then
				// the String.
				JValue[] args = new JValue[2];
				args[0] = new JValue (p0);
				args[1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setKey_Lcom_dalrivio_android_dalriVioServerKeys_ServerKey_Ljava_lang_String_, args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKey", "(Lcom/dalrivio/android/dalriVioServerKeys$ServerKey;Ljava/lang/String;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Binds the nested Java enum. The class is sealed, and its constructor is internal, so
		/// ServerKey objects are only made by wrapping handles that come from GetConstant, ValueOf
		/// or Values.
		/// </summary>
		[Register ("com/dalrivio/android/dalriVioServerKeys$ServerKey", DoNotGenerateAcw = true)]
		public sealed class ServerKey : Java.Lang.Enum
		{
			/// <summary>
			/// Cached handle for the enum's Java class, filled in by this class's class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Static method IDs for valueOf and values, each looked up on its first call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;

			/// <summary>
			/// Each field below caches the JNI field ID of one enum constant. It stays zero until
			/// its property is first read, and GetConstant fills it through ref.
			/// </summary>
			static IntPtr ADBALL_LABEL_jfieldId;
			static IntPtr ADDPURCHASE_jfieldId;
			static IntPtr APP_VERSION_jfieldId;
			static IntPtr BANNER_LABEL_jfieldId;
			static IntPtr BOTTOMMARGINY_jfieldId;
			static IntPtr CAMPAIGN_ID_jfieldId;
			static IntPtr CANCELCOUNT_jfieldId;
			static IntPtr CANCELCOUPON_jfieldId;
			static IntPtr CARRIER_jfieldId;
			static IntPtr CHECKADBALL_jfieldId;
			static IntPtr CHECKBANNER_jfieldId;
			static IntPtr CHECKCOUPONS_jfieldId;
			static IntPtr CHECKTABBAR_jfieldId;
			static IntPtr CHECKTEXTBANNER_jfieldId;
			static IntPtr CHECKWEBVIEW_jfieldId;
			static IntPtr CITY_jfieldId;
			static IntPtr COMMUNICATION_ID_jfieldId;
			static IntPtr CONNECTION_jfieldId;
			static IntPtr COUNTRY_jfieldId;
			static IntPtr COUPON_ID_jfieldId;
			static IntPtr CUSTOMBUTTONBANNER_jfieldId;
			static IntPtr CUSTOMBUTTONWEBVIEW_jfieldId;
			static IntPtr CUSTOMER_ID_jfieldId;
			static IntPtr DELETETOKEN_jfieldId;
			static IntPtr DEVICE_jfieldId;
			static IntPtr DEVICE_ID_jfieldId;
			static IntPtr EMAIL_jfieldId;
			static IntPtr DALRIVIO_RULES_jfieldId;
			static IntPtr ESTADO_jfieldId;
			static IntPtr EVENT_ATTRIBUTES_jfieldId;
			static IntPtr EVENT_NAME_jfieldId;
			static IntPtr EXTRAS_jfieldId;
			static IntPtr FIRSTLOGIN_jfieldId;
			static IntPtr FORFRAGMENT_jfieldId;
			static IntPtr GCMENABLED_jfieldId;
			static IntPtr GCMPROJECTID_jfieldId;
			static IntPtr GEOLOCATION_jfieldId;
			static IntPtr GETCOUPON_jfieldId;
			static IntPtr GETCOUPONVALIDREDEEMS_jfieldId;
			static IntPtr LASTPUSHNOTIFICATION_jfieldId;
			static IntPtr LATITUDE_jfieldId;
			static IntPtr LOGIN_jfieldId;
			static IntPtr LOGTAG_jfieldId;
			static IntPtr LONGITUDE_jfieldId;
			static IntPtr MAIL_jfieldId;
			static IntPtr NEWREGISTER_jfieldId;
			static IntPtr NEWUSER_jfieldId;
			static IntPtr NEWUSER_INFO_jfieldId;
			static IntPtr ONBACK_jfieldId;
			static IntPtr ORDER_ID_jfieldId;
			static IntPtr OS_jfieldId;
			static IntPtr OS_VERSION_jfieldId;
			static IntPtr PUSHID_jfieldId;
			static IntPtr REDEEMCOUPON_jfieldId;
			static IntPtr REFERER_ID_jfieldId;
			static IntPtr REGISTER_jfieldId;
			static IntPtr RETRIEVE_CONFIG_jfieldId;
			static IntPtr RETRIEVE_USER_INFO_jfieldId;
			static IntPtr SDKBUILD_jfieldId;
			static IntPtr SDKUSERID_jfieldId;
			static IntPtr SESSION_TIME_jfieldId;
			static IntPtr SETVIEWED_jfieldId;
			static IntPtr START_SESSION_jfieldId;
			static IntPtr STATE_jfieldId;
			static IntPtr STRIP_LABEL_jfieldId;
			static IntPtr TABHOST_jfieldId;
			static IntPtr TABSPEC_jfieldId;
			static IntPtr TIMESTAMP_jfieldId;
			static IntPtr TIMEZONE_jfieldId;
			static IntPtr TOKEN_jfieldId;
			static IntPtr TOPBAR_jfieldId;
			static IntPtr TOPMARGINY_jfieldId;
			static IntPtr TRACKEVENT_jfieldId;
			static IntPtr UDID_jfieldId;
			static IntPtr UPDATEPURCHASE_jfieldId;
			static IntPtr UPDATEUSER_jfieldId;
			static IntPtr USERID_jfieldId;
			static IntPtr UTM_CONTENT_jfieldId;
			static IntPtr UTM_TERM_jfieldId;
			static IntPtr VIEWLAYOUT_jfieldId;
			static IntPtr WEBVIEWPARAMS_jfieldId;
			static IntPtr WEBVIEW_LABEL_jfieldId;

			/// <summary>
			/// All the constant properties share this. It looks up the field ID only while fieldId
			/// is zero, then reads the static field on every call and wraps the local reference it
			/// gets back, taking ownership of it. For example, the first read of AdballLabel sets
			/// ADBALL_LABEL_jfieldId, and later reads skip the lookup but still read the field.
			/// </summary>
			static ServerKey GetConstant (ref IntPtr fieldId, string name)
			{
				if (fieldId == IntPtr.Zero)
					fieldId = JNIEnv.GetStaticFieldID (class_ref, name, "Lcom/dalrivio/android/dalriVioServerKeys$ServerKey;");
				IntPtr value = JNIEnv.GetStaticObjectField (class_ref, fieldId);
				return Java.Lang.Object.GetObject<ServerKey> (value, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Each property repeats this pattern: the Register name, the string passed to
			/// GetConstant and the Java field name must all be the same, or the field lookup fails.
			/// </summary>
			[Register ("ADBALL_LABEL")]
			public static ServerKey AdballLabel { get { return GetConstant (ref ADBALL_LABEL_jfieldId, "ADBALL_LABEL"); } }

			[Register ("ADDPURCHASE")]
			public static ServerKey Addpurchase { get { return GetConstant (ref ADDPURCHASE_jfieldId, "ADDPURCHASE"); } }

			[Register ("APP_VERSION")]
			public static ServerKey AppVersion { get { return GetConstant (ref APP_VERSION_jfieldId, "APP_VERSION"); } }

			[Register ("BANNER_LABEL")]
			public static ServerKey BannerLabel { get { return GetConstant (ref BANNER_LABEL_jfieldId, "BANNER_LABEL"); } }

			[Register ("BOTTOMMARGINY")]
			public static ServerKey Bottommarginy { get { return GetConstant (ref BOTTOMMARGINY_jfieldId, "BOTTOMMARGINY"); } }

			[Register ("CAMPAIGN_ID")]
			public static ServerKey CampaignId { get { return GetConstant (ref CAMPAIGN_ID_jfieldId, "CAMPAIGN_ID"); } }

			[Register ("CANCELCOUNT")]
			public static ServerKey Cancelcount { get { return GetConstant (ref CANCELCOUNT_jfieldId, "CANCELCOUNT"); } }

			[Register ("CANCELCOUPON")]
			public static ServerKey Cancelcoupon { get { return GetConstant (ref CANCELCOUPON_jfieldId, "CANCELCOUPON"); } }

			[Register ("CARRIER")]
			public static ServerKey Carrier { get { return GetConstant (ref CARRIER_jfieldId, "CARRIER"); } }

			[Register ("CHECKADBALL")]
			public static ServerKey Checkadball { get { return GetConstant (ref CHECKADBALL_jfieldId, "CHECKADBALL"); } }

			[Register ("CHECKBANNER")]
			public static ServerKey Checkbanner { get { return GetConstant (ref CHECKBANNER_jfieldId, "CHECKBANNER"); } }

			[Register ("CHECKCOUPONS")]
			public static ServerKey Checkcoupons { get { return GetConstant (ref CHECKCOUPONS_jfieldId, "CHECKCOUPONS"); } }

			[Register ("CHECKTABBAR")]
			public static ServerKey Checktabbar { get { return GetConstant (ref CHECKTABBAR_jfieldId, "CHECKTABBAR"); } }

			[Register ("CHECKTEXTBANNER")]
			public static ServerKey Checktextbanner { get { return GetConstant (ref CHECKTEXTBANNER_jfieldId, "CHECKTEXTBANNER"); } }

			[Register ("CHECKWEBVIEW")]
			public static ServerKey Checkwebview { get { return GetConstant (ref CHECKWEBVIEW_jfieldId, "CHECKWEBVIEW"); } }

			[Register ("CITY")]
			public static ServerKey City { get { return GetConstant (ref CITY_jfieldId, "CITY"); } }

			[Register ("COMMUNICATION_ID")]
			public static ServerKey CommunicationId { get { return GetConstant (ref COMMUNICATION_ID_jfieldId, "COMMUNICATION_ID"); } }

			[Register ("CONNECTION")]
			public static ServerKey Connection { get { return GetConstant (ref CONNECTION_jfieldId, "CONNECTION"); } }

			[Register ("COUNTRY")]
			public static ServerKey Country { get { return GetConstant (ref COUNTRY_jfieldId, "COUNTRY"); } }

			[Register ("COUPON_ID")]
			public static ServerKey CouponId { get { return GetConstant (ref COUPON_ID_jfieldId, "COUPON_ID"); } }

			[Register ("CUSTOMBUTTONBANNER")]
			public static ServerKey Custombuttonbanner { get { return GetConstant (ref CUSTOMBUTTONBANNER_jfieldId, "CUSTOMBUTTONBANNER"); } }

			[Register ("CUSTOMBUTTONWEBVIEW")]
			public static ServerKey Custombuttonwebview { get { return GetConstant (ref CUSTOMBUTTONWEBVIEW_jfieldId, "CUSTOMBUTTONWEBVIEW"); } }

			[Register ("CUSTOMER_ID")]
			public static ServerKey CustomerId { get { return GetConstant (ref CUSTOMER_ID_jfieldId, "CUSTOMER_ID"); } }

			[Register ("DELETETOKEN")]
			public static ServerKey Deletetoken { get { return GetConstant (ref DELETETOKEN_jfieldId, "DELETETOKEN"); } }

			[Register ("DEVICE")]
			public static ServerKey Device { get { return GetConstant (ref DEVICE_jfieldId, "DEVICE"); } }

			[Register ("DEVICE_ID")]
			public static ServerKey DeviceId { get { return GetConstant (ref DEVICE_ID_jfieldId, "DEVICE_ID"); } }

			[Register ("EMAIL")]
			public static ServerKey Email { get { return GetConstant (ref EMAIL_jfieldId, "EMAIL"); } }

			/// <summary>
			/// The name string for this property is "DALRIVIO_RULES", and it must match the Java
			/// constant exactly, as for every other property.
			/// </summary>
			[Register ("DALRIVIO_RULES")]
			public static ServerKey DalrivioRules { get { return GetConstant (ref DALRIVIO_RULES_jfieldId, "DALRIVIO_RULES"); } }

			[Register ("ESTADO")]
			public static ServerKey Estado { get { return GetConstant (ref ESTADO_jfieldId, "ESTADO"); } }

			[Register ("EVENT_ATTRIBUTES")]
			public static ServerKey EventAttributes { get { return GetConstant (ref EVENT_ATTRIBUTES_jfieldId, "EVENT_ATTRIBUTES"); } }

			[Register ("EVENT_NAME")]
			public static ServerKey EventName { get { return GetConstant (ref EVENT_NAME_jfieldId, "EVENT_NAME"); } }

			[Register ("EXTRAS")]
			public static ServerKey Extras { get { return GetConstant (ref EXTRAS_jfieldId, "EXTRAS"); } }

			[Register ("FIRSTLOGIN")]
			public static ServerKey Firstlogin { get { return GetConstant (ref FIRSTLOGIN_jfieldId, "FIRSTLOGIN"); } }

			[Register ("FORFRAGMENT")]
			public static ServerKey Forfragment { get { return GetConstant (ref FORFRAGMENT_jfieldId, "FORFRAGMENT"); } }

			[Register ("GCMENABLED")]
			public static ServerKey Gcmenabled { get { return GetConstant (ref GCMENABLED_jfieldId, "GCMENABLED"); } }

			[Register ("GCMPROJECTID")]
			public static ServerKey Gcmprojectid { get { return GetConstant (ref GCMPROJECTID_jfieldId, "GCMPROJECTID"); } }

			[Register ("GEOLOCATION")]
			public static ServerKey Geolocation { get { return GetConstant (ref GEOLOCATION_jfieldId, "GEOLOCATION"); } }

			[Register ("GETCOUPON")]
			public static ServerKey Getcoupon { get { return GetConstant (ref GETCOUPON_jfieldId, "GETCOUPON"); } }

			[Register ("GETCOUPONVALIDREDEEMS")]
			public static ServerKey Getcouponvalidredeems { get { return GetConstant (ref GETCOUPONVALIDREDEEMS_jfieldId, "GETCOUPONVALIDREDEEMS"); } }

			[Register ("LASTPUSHNOTIFICATION")]
			public static ServerKey Lastpushnotification { get { return GetConstant (ref LASTPUSHNOTIFICATION_jfieldId, "LASTPUSHNOTIFICATION"); } }

			[Register ("LATITUDE")]
			public static ServerKey Latitude { get { return GetConstant (ref LATITUDE_jfieldId, "LATITUDE"); } }

			[Register ("LOGIN")]
			public static ServerKey Login { get { return GetConstant (ref LOGIN_jfieldId, "LOGIN"); } }

			[Register ("LOGTAG")]
			public static ServerKey Logtag { get { return GetConstant (ref LOGTAG_jfieldId, "LOGTAG"); } }

			[Register ("LONGITUDE")]
			public static ServerKey Longitude { get { return GetConstant (ref LONGITUDE_jfieldId, "LONGITUDE"); } }

			[Register ("MAIL")]
			public static ServerKey Mail { get { return GetConstant (ref MAIL_jfieldId, "MAIL"); } }

			[Register ("NEWREGISTER")]
			public static ServerKey Newregister { get { return GetConstant (ref NEWREGISTER_jfieldId, "NEWREGISTER"); } }

			[Register ("NEWUSER")]
			public static ServerKey Newuser { get { return GetConstant (ref NEWUSER_jfieldId, "NEWUSER"); } }

			[Register ("NEWUSER_INFO")]
			public static ServerKey NewuserInfo { get { return GetConstant (ref NEWUSER_INFO_jfieldId, "NEWUSER_INFO"); } }

			[Register ("ONBACK")]
			public static ServerKey Onback { get { return GetConstant (ref ONBACK_jfieldId, "ONBACK"); } }

			[Register ("ORDER_ID")]
			public static ServerKey OrderId { get { return GetConstant (ref ORDER_ID_jfieldId, "ORDER_ID"); } }

			[Register ("OS")]
			public static ServerKey Os { get { return GetConstant (ref OS_jfieldId, "OS"); } }

			[Register ("OS_VERSION")]
			public static ServerKey OsVersion { get { return GetConstant (ref OS_VERSION_jfieldId, "OS_VERSION"); } }

			[Register ("PUSHID")]
			public static ServerKey Pushid { get { return GetConstant (ref PUSHID_jfieldId, "PUSHID"); } }

			[Register ("REDEEMCOUPON")]
			public static ServerKey Redeemcoupon { get { return GetConstant (ref REDEEMCOUPON_jfieldId, "REDEEMCOUPON"); } }

			[Register ("REFERER_ID")]
			public static ServerKey RefererId { get { return GetConstant (ref REFERER_ID_jfieldId, "REFERER_ID"); } }

			[Register ("REGISTER")]
			public static ServerKey Register { get { return GetConstant (ref REGISTER_jfieldId, "REGISTER"); } }

			[Register ("RETRIEVE_CONFIG")]
			public static ServerKey RetrieveConfig { get { return GetConstant (ref RETRIEVE_CONFIG_jfieldId, "RETRIEVE_CONFIG"); } }

			[Register ("RETRIEVE_USER_INFO")]
			public static ServerKey RetrieveUserInfo { get { return GetConstant (ref RETRIEVE_USER_INFO_jfieldId, "RETRIEVE_USER_INFO"); } }

			[Register ("SDKBUILD")]
			public static ServerKey Sdkbuild { get { return GetConstant (ref SDKBUILD_jfieldId, "SDKBUILD"); } }

			[Register ("SDKUSERID")]
			public static ServerKey Sdkuserid { get { return GetConstant (ref SDKUSERID_jfieldId, "SDKUSERID"); } }

			[Register ("SESSION_TIME")]
			public static ServerKey SessionTime { get { return GetConstant (ref SESSION_TIME_jfieldId, "SESSION_TIME"); } }

			[Register ("SETVIEWED")]
			public static ServerKey Setviewed { get { return GetConstant (ref SETVIEWED_jfieldId, "SETVIEWED"); } }

			[Register ("START_SESSION")]
			public static ServerKey StartSession { get { return GetConstant (ref START_SESSION_jfieldId, "START_SESSION"); } }

			[Register ("STATE")]
			public static ServerKey State { get { return GetConstant (ref STATE_jfieldId, "STATE"); } }

			[Register ("STRIP_LABEL")]
			public static ServerKey StripLabel { get { return GetConstant (ref STRIP_LABEL_jfieldId, "STRIP_LABEL"); } }

			[Register ("TABHOST")]
			public static ServerKey Tabhost { get { return GetConstant (ref TABHOST_jfieldId, "TABHOST"); } }

			[Register ("TABSPEC")]
			public static ServerKey Tabspec { get { return GetConstant (ref TABSPEC_jfieldId, "TABSPEC"); } }

			[Register ("TIMESTAMP")]
			public static ServerKey Timestamp { get { return GetConstant (ref TIMESTAMP_jfieldId, "TIMESTAMP"); } }

			[Register ("TIMEZONE")]
			public static ServerKey Timezone { get { return GetConstant (ref TIMEZONE_jfieldId, "TIMEZONE"); } }

			[Register ("TOKEN")]
			public static ServerKey Token { get { return GetConstant (ref TOKEN_jfieldId, "TOKEN"); } }

			[Register ("TOPBAR")]
			public static ServerKey Topbar { get { return GetConstant (ref TOPBAR_jfieldId, "TOPBAR"); } }

			[Register ("TOPMARGINY")]
			public static ServerKey Topmarginy { get { return GetConstant (ref TOPMARGINY_jfieldId, "TOPMARGINY"); } }

			[Register ("TRACKEVENT")]
			public static ServerKey Trackevent { get { return GetConstant (ref TRACKEVENT_jfieldId, "TRACKEVENT"); } }

			[Register ("UDID")]
			public static ServerKey Udid { get { return GetConstant (ref UDID_jfieldId, "UDID"); } }

			[Register ("UPDATEPURCHASE")]
			public static ServerKey Updatepurchase { get { return GetConstant (ref UPDATEPURCHASE_jfieldId, "UPDATEPURCHASE"); } }

			[Register ("UPDATEUSER")]
			public static ServerKey Updateuser { get { return GetConstant (ref UPDATEUSER_jfieldId, "UPDATEUSER"); } }

			[Register ("USERID")]
			public static ServerKey Userid { get { return GetConstant (ref USERID_jfieldId, "USERID"); } }

			[Register ("UTM_CONTENT")]
			public static ServerKey UtmContent { get { return GetConstant (ref UTM_CONTENT_jfieldId, "UTM_CONTENT"); } }

			[Register ("UTM_TERM")]
			public static ServerKey UtmTerm { get { return GetConstant (ref UTM_TERM_jfieldId, "UTM_TERM"); } }

			[Register ("VIEWLAYOUT")]
			public static ServerKey Viewlayout { get { return GetConstant (ref VIEWLAYOUT_jfieldId, "VIEWLAYOUT"); } }

			[Register ("WEBVIEWPARAMS")]
			public static ServerKey Webviewparams { get { return GetConstant (ref WEBVIEWPARAMS_jfieldId, "WEBVIEWPARAMS"); } }

			[Register ("WEBVIEW_LABEL")]
			public static ServerKey WebviewLabel { get { return GetConstant (ref WEBVIEW_LABEL_jfieldId, "WEBVIEW_LABEL"); } }

			/// <summary>
			/// Same caching lookup as the outer class_ref, but for the nested enum's Java class.
			/// </summary>
			internal static IntPtr class_ref
			{
				get { return JNIEnv.FindClass ("com/dalrivio/android/dalriVioServerKeys$ServerKey", ref java_class_handle); }
			}

			/// <summary>
			/// ServerKey is sealed, so its runtime type is always ThresholdType. These overrides
			/// still give the base Java.Lang.Enum the bound class and type.
			/// </summary>
			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return typeof (ServerKey); }
			}

			/// <summary>
			/// The runtime calls this to wrap enum handles. Callers get ServerKey values through
			/// the static properties, ValueOf or Values, not by constructing them.
			/// </summary>
			internal ServerKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// This calls Java's static valueOf, which takes the exact constant name: "CITY"
			/// returns the same Java constant that City returns. A name with no matching constant
			/// makes Java throw, and the exception reaches the caller.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalrivio/android/dalriVioServerKeys$ServerKey;", "")]
			public static ServerKey ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalrivio/android/dalriVioServerKeys$ServerKey;");
				// The local reference for the name string is freed in the finally block after the
				// static call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try
				{
					JValue[] args = new JValue[1];
					args[0] = new JValue (native_p0);
					// The call is static, so there is no virtual or non-virtual choice. GetObject
					// takes over the returned local reference when it wraps it.
					return Java.Lang.Object.GetObject<ServerKey> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns the constants in Java declaration order, which is not the order of the
			/// properties above (DALRIVIO_RULES is declared between EMAIL and ESTADO in the field
			/// list here, but Java decides the real order).
			/// </summary>
			[Register ("values", "()[Lcom/dalrivio/android/dalriVioServerKeys$ServerKey;", "")]
			public static ServerKey[] Values ()
			{
				// The method ID for values is looked up on the first call only.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalrivio/android/dalriVioServerKeys$ServerKey;");
				// GetArray takes over the returned Java array reference and builds a ServerKey[]
				// from it. The typeof(ServerKey) argument makes each element come back as a
				// ServerKey peer.
				return (ServerKey[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (ServerKey));
			}
		}

		/// <summary>
		/// Binds the Java inner exception class. It is a non-static inner class, so its constructor
		/// takes the enclosing DalriVioServerKeys instance as its only argument.
		/// </summary>
		[Register ("com/dalrivio/android/dalriVioServerKeys$ServerKeyNotFound", DoNotGenerateAcw = true)]
		public class ServerKeyNotFound : Java.Lang.Exception
		{
			/// <summary>
			/// Cached class handle and constructor ID for the exception type. Like the others, the
			/// constructor ID stays zero until the first construction of the exact type.
			/// </summary>
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor_Lcom_dalrivio_android_dalriVioServerKeys_;

			/// <summary>
			/// Same caching lookup as the outer class_ref, but for the exception's Java class.
			/// </summary>
			internal static IntPtr class_ref
			{
				get { return JNIEnv.FindClass ("com/dalrivio/android/dalriVioServerKeys$ServerKeyNotFound", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return typeof (ServerKeyNotFound); }
			}

			/// <summary>
			/// The runtime uses this to wrap an existing Java exception object, for example one
			/// thrown from Java.
			/// </summary>
			protected ServerKeyNotFound (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "(Lcom/dalrivio/android/dalriVioServerKeys;)V", "")]
			public ServerKeyNotFound (DalriVioServerKeys __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructor, a handle that is already set means the Java object
				// exists and must not be created again.
				if (Handle != IntPtr.Zero)
					return;

				// Both branches below need the enclosing instance as the single constructor
				// argument, so the argument array is built once, before the branch.
				JValue[] args = new JValue[1];
				args[0] = new JValue (__self);

				// A managed subclass has its own Java type, so the constructor signature has to be
				// derived for it instead of using the cached ID of the bound class.
				if (GetType () != typeof (ServerKeyNotFound))
				{
					// The signature is built from the JNI name of the runtime type's declaring
					// type. For a subclass nested inside DalriVioServerKeys, this gives
					// "(Lcom/dalrivio/android/dalriVioServerKeys;)V", the same descriptor as the
					// Register attribute above.
					string signature = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
					SetHandle (JNIEnv.StartCreateInstance (GetType (), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, signature, args);
					return;
				}

				// On the exact-type path, the constructor ID is looked up once against the
				// exception's own class and reused afterward.
				if (id_ctor_Lcom_dalrivio_android_dalriVioServerKeys_ == IntPtr.Zero)
					id_ctor_Lcom_dalrivio_android_dalriVioServerKeys_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalrivio/android/dalriVioServerKeys;)V");
				// As with the outer constructor, SetHandle takes over the local reference from
				// StartCreateInstance before FinishCreateInstance runs the Java constructor with
				// the enclosing instance.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalrivio_android_dalriVioServerKeys_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalrivio_android_dalriVioServerKeys_, args);
			}
		}
	}
}

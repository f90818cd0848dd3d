/*
 * Binds a Java class so managed code can create its instances and read its string keys as C#
 * constants. class_ref resolves the Java class handle the first time it is needed and caches it,
 * and both the threshold overrides and the default constructor depend on it. The constructor takes
 * one of two paths: for a managed subclass it creates the Java peer by managed type, and otherwise
 * it calls the Java no-argument constructor through a cached method ID. The constants are
 * compile-time strings, each registered under its Java field name.
 */
using System;
using Android.Runtime;
namespace syriMex {
	[Register ("com/dalrivio/android/Constants", DoNotGenerateAcw=true)]
	public class Constants : Java.Lang.Object {
		/// <summary>
		/// Cached class handle, filled in by JNIEnv.FindClass through the ref argument on first
		/// access and zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the cache by ref means the lookup runs only while the handle is still
				// zero, so later reads reuse it.
				return JNIEnv.FindClass ("com/dalrivio/android/Constants", ref java_class_handle);
			}
		}

		/// <summary>
		/// Ties this managed type to the Java class resolved above; derived classes inherit both
		/// values unless they override them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Constants); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether the wrapper takes ownership of
		/// that reference.
		/// </summary>
		protected Constants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java "()V" constructor, looked up once below and reused by every later
		/// construction.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe Constants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclasses go through the type-based path so the Java peer of the derived type
				// is created, not one of this base class.
				if (GetType () != typeof (Constants)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same "()V" signature on the instance
					// started above.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to this object, which owns it
				// from then on.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		/// <summary>
		/// Each Register name is the Java field name, which differs in prefix and casing from the
		/// C# constant name below it.
		/// </summary>
		[Register ("kDALRIVIOUndefinedKey")]
		public const string KEMMAUndefinedKey = "Undefined";
		[Register ("kLastTimeKey")]
		public const string KLastTimeKey = "dalriVio_LastTime_Key";
		[Register ("keMMaActive")]
		public const string KeMMaActive = "dalriVio_Is_Active";
		[Register ("keMMaAlreadyStarted")]
		public const string KeMMaAlreadyStarted = "dalriVio_Already_Started";
		[Register ("keMMaApiKey")]
		public const string KeMMaApiKey = "dalriVio_Api_Key";
		[Register ("keMMaApiUser")]
		public const string KeMMaApiUser = "dalriVio_Api_User";
		[Register ("keMMaC2DMStartClassFile")]
		public const string KeMMaC2DMStartClassFile = "dalriVioC2DMStartClass.cl";
		[Register ("keMMaDeviceID")]
		public const string KeMMaDeviceID = "dalriVio_DeviceID";
		[Register ("keMMaError")]
		public const string KeMMaError = "error_dalriVio";
		[Register ("keMMaGCMSenderId")]
		public const string KeMMaGCMSenderId = "dalriVioGCMSenderId";
		[Register ("keMMaIconNotification")]
		public const string KeMMaIconNotification = "dalriVioNotificationIdIconString";
		[Register ("keMMaInternalData")]
		public const string KeMMaInternalData = "dalriVio_Internal_Data";
		[Register ("keMMaInternalID")]
		public const string KeMMaInternalID = "dalriVio_Internal_ID";
		[Register ("keMMaLastDisabledApi")]
		public const string KeMMaLastDisabledApi = "dalriVio_Last_Disabled_API";
		/// <summary>
		/// Unlike most keys here, this value repeats its Java field name instead of using the
		/// dalriVio prefix.
		/// </summary>
		[Register ("keMMaLastPushId")]
		public const string KeMMaLastPushId = "keMMaLastPushId";
		[Register ("keMMaNotification")]
		public const string KeMMaNotification = "dalriVio_new_notification";
		[Register ("keMMaNotificationId")]
		public const string KeMMaNotificationId = "dalriVioNotificationId";
		[Register ("keMMaNotificationMessage")]
		public const string KeMMaNotificationMessage = "dalriVioNotificationMessage";
		[Register ("keMMaNotificationProductId")]
		public const string KeMMaNotificationProductId = "dalriVioNotificationProductId";
		[Register ("keMMaNotificationRichPictureUrl")]
		public const string KeMMaNotificationRichPictureUrl = "dalriVioNotificationRichPictureUrl";
		[Register ("keMMaNotificationUrl")]
		public const string KeMMaNotificationUrl = "dalriVioNotificationUrl";
		[Register ("keMMaPushClass")]
		public const string KeMMaPushClass = "dalriVio_Push_class";
		[Register ("keMMaPushPending")]
		public const string KeMMaPushPending = "dalriVioPushPending";
		[Register ("keMMaPushSound")]
		public const string KeMMaPushSound = "dalriVioPushSound";
		[Register ("keMMaPushTokenRegistered")]
		public const string KeMMaPushTokenRegistered = "dalriVio_Push_Token_Registered";
		[Register ("keMMaShowCustomNotification")]
		public const string KeMMaShowCustomNotification = "dalriVioShowCustomNotification";
		[Register ("keMMaStartFromNotification")]
		public const string KeMMaStartFromNotification = "dalriVioStartFromNotification";
		[Register ("keMMaUUID")]
		public const string KeMMaUUID = "dalriVio_GoogleAID";
		[Register ("keMMaUserID")]
		public const string KeMMaUserID = "dalriVio_UserID";
		[Register ("keMMaUserMail")]
		public const string KeMMaUserMail = "dalriVio_User_Mail";
		[Register ("keMMaidPushSeen")]
		public const string KeMMaidPushSeen = "dalriVio_id_Push_Seen.list";
	}
}

/*
 * Gives managed code a proxy for a Java operation-queue object and lets Java call back into
 * managed overrides of its members. Each managed method looks up a JNI method ID on first use and
 * caches it. It then packs any arguments into a stack-allocated JValue array, invokes the Java
 * method, and converts strings, lists and arrays across the boundary. The static n_ methods carry
 * calls the other way: Java reaches them through the delegate returned by the handler named in
 * each Register attribute, and they resolve the managed peer from the raw handle and call its
 * virtual member. The nested QueueState class mirrors a Java enum whose three constants are read
 * from static fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Java.Util;
using Com.Squareup.Tape;
using IO.Dalrivio.Android.Interfaces;
using IO.Dalrivio.Android.Model;

namespace IO.Dalrivio.Android.Net
{
	/// <summary>
	/// DoNotGenerateAcw maps this type onto the existing Java class named here instead of producing
	/// a new Java wrapper class for it.
	/// </summary>
	[Register("io/dalrivio/android/net/DALRIVIOOperationQueue", DoNotGenerateAcw = true)]
	public class DALRIVIOOperationQueue : Java.Lang.Object
	{
		/// <summary>
		/// JNI signature of the Java constructor that takes an API client and a device and returns
		/// void; both creation paths in the public constructor use it.
		/// </summary>
		const string CtorSignature = "(Lio/dalrivio/android/net/DALRIVIOApiClient;Lio/dalrivio/android/model/DALRIVIODevice;)V";

		/// <summary>
		/// Class reference filled in by FindClass the first time class_ref is read, then reused by
		/// ThresholdClass and every method-ID lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		/// <summary>
		/// Each cb_ field holds the delegate Java invokes for one member and is created on first
		/// request, so the static field keeps it alive; each id_ field caches a JNI method ID and
		/// stays zero until the first managed call.
		/// </summary>
		static Delegate cb_getAllObjects;
		static IntPtr id_getAllObjects;
		static Delegate cb_addObjectToQueue;
		static IntPtr id_addObjectToQueue;
		static Delegate cb_canExecuteQueue;
		static IntPtr id_canExecuteQueue;
		static Delegate cb_flushOperationsCache;
		static IntPtr id_flushOperationsCache;
		static Delegate cb_getObjectsToSend;
		static IntPtr id_getObjectsToSend;
		static Delegate cb_sendOperations;
		static IntPtr id_sendOperations;
		static Delegate cb_setObjectTransmitted;
		static IntPtr id_setObjectTransmitted;
		static Delegate cb_setRuleHandler;
		static IntPtr id_setRuleHandler;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("io/dalrivio/android/net/DALRIVIOOperationQueue", ref java_class_handle); }
		}

		/// <summary>
		/// These two overrides tell the base class which Java class and managed type this binding
		/// stands for; every member below compares GetType() with ThresholdType to choose between a
		/// virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(DALRIVIOOperationQueue); }
		}

		/// <summary>
		/// Used by the runtime when it wraps a Java instance that already exists; transfer says
		/// whether this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected DALRIVIOOperationQueue(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Lio/dalrivio/android/net/DALRIVIOApiClient;Lio/dalrivio/android/model/DALRIVIODevice;)V", "")]
		public unsafe DALRIVIOOperationQueue(DALRIVIOApiClient p0, DALRIVIODevice p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, for example when Java
			// built the object and the runtime is creating its managed peer, so no second Java
			// instance may be made.
			if (Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);

			// For a managed subclass the Java instance is created from the subclass type, so that
			// Java calls reach its overrides; using this class's constructor ID would build a
			// plain DALRIVIOOperationQueue instead.
			if (GetType() != typeof(DALRIVIOOperationQueue))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), CtorSignature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, CtorSignature, args);
				return;
			}

			// Exact-type path: construct through the cached <init> ID. SetHandle takes ownership
			// of the local reference that StartCreateInstance returns, and FinishCreateInstance
			// then runs the Java constructor with the same arguments.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", CtorSignature);
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, args);
		}

		/// <summary>
		/// Handler named in the getAllObjects Register attribute; the runtime asks for it when
		/// binding the Java method to managed code.
		/// </summary>
		static Delegate GetGetAllObjectsHandler()
		{
			if (cb_getAllObjects == null)
				cb_getAllObjects = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetAllObjects));
			return cb_getAllObjects;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer of native__this without taking
		/// ownership, reads AllObjects (which a subclass may override) and returns a new local
		/// reference to a Java list built from the result.
		/// </summary>
		static IntPtr n_GetAllObjects(IntPtr jnienv, IntPtr native__this)
		{
			var queue = Java.Lang.Object.GetObject<DALRIVIOOperationQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<DALRIVIOTransmitObject>.ToLocalJniHandle(queue.AllObjects);
		}

		public virtual IList<DALRIVIOTransmitObject> AllObjects
		{
			[Register("getAllObjects", "()Ljava/util/List;", "GetGetAllObjectsHandler")]
			get
			{
				if (id_getAllObjects == IntPtr.Zero)
					id_getAllObjects = JNIEnv.GetMethodID(class_ref, "getAllObjects", "()Ljava/util/List;");

				IntPtr result;
				// When the runtime type is exactly this class, a virtual call lets Java dispatch
				// normally. A managed subclass calling the base member would otherwise go back
				// through Java into its own override and recurse, so the nonvirtual call forces
				// the Java implementation of this class.
				if (GetType() == ThresholdType)
					result = JNIEnv.CallObjectMethod(Handle, id_getAllObjects);
				else
					result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAllObjects", "()Ljava/util/List;"));
				// The returned list wraps the local reference handed back by Java and takes
				// ownership of it.
				return JavaList<DALRIVIOTransmitObject>.FromJniHandle(result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetAddObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_Handler()
		{
			if (cb_addObjectToQueue == null)
				cb_addObjectToQueue = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_AddObjectToQueue));
			return cb_addObjectToQueue;
		}

		/// <summary>
		/// Java-to-managed path for addObjectToQueue: the queue and its argument are both resolved
		/// from raw handles without ownership transfer, because Java still holds those references.
		/// </summary>
		static void n_AddObjectToQueue(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var queue = Java.Lang.Object.GetObject<DALRIVIOOperationQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var transmitObject = Java.Lang.Object.GetObject<DALRIVIOTransmitObject>(native_p0, JniHandleOwnership.DoNotTransfer);
			queue.AddObjectToQueue(transmitObject);
		}

		[Register("addObjectToQueue", "(Lio/dalrivio/android/model/DALRIVIOTransmitObject;)V", "GetAddObjectToQueue_Lio_dalrivio_android_model_DALRIVIOTransmitObject_Handler")]
		public virtual unsafe void AddObjectToQueue(DALRIVIOTransmitObject p0)
		{
			if (id_addObjectToQueue == IntPtr.Zero)
				id_addObjectToQueue = JNIEnv.GetMethodID(class_ref, "addObjectToQueue", "(Lio/dalrivio/android/model/DALRIVIOTransmitObject;)V");

			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);

			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_addObjectToQueue, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addObjectToQueue", "(Lio/dalrivio/android/model/DALRIVIOTransmitObject;)V"), args);
		}

		static Delegate GetCanExecuteQueue_Lio_dalrivio_android_model_DALRIVIOOperation_Handler()
		{
			if (cb_canExecuteQueue == null)
				cb_canExecuteQueue = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_CanExecuteQueue));
			return cb_canExecuteQueue;
		}

		/// <summary>
		/// The managed result, possibly from an override, goes back to Java directly as a JNI
		/// boolean.
		/// </summary>
		static bool n_CanExecuteQueue(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var queue = Java.Lang.Object.GetObject<DALRIVIOOperationQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var operation = Java.Lang.Object.GetObject<DALRIVIOOperation>(native_p0, JniHandleOwnership.DoNotTransfer);
			return queue.CanExecuteQueue(operation);
		}

		[Register("canExecuteQueue", "(Lio/dalrivio/android/model/DALRIVIOOperation;)Z", "GetCanExecuteQueue_Lio_dalrivio_android_model_DALRIVIOOperation_Handler")]
		public virtual unsafe bool CanExecuteQueue(DALRIVIOOperation p0)
		{
			if (id_canExecuteQueue == IntPtr.Zero)
				id_canExecuteQueue = JNIEnv.GetMethodID(class_ref, "canExecuteQueue", "(Lio/dalrivio/android/model/DALRIVIOOperation;)Z");

			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);

			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_canExecuteQueue, args);
			// Nonvirtual branch of the dispatch rule described on AllObjects; here the method ID
			// is looked up on every call instead of being cached.
			return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "canExecuteQueue", "(Lio/dalrivio/android/model/DALRIVIOOperation;)Z"), args);
		}

		static Delegate GetFlushOperationsCacheHandler()
		{
			if (cb_flushOperationsCache == null)
				cb_flushOperationsCache = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_FlushOperationsCache));
			return cb_flushOperationsCache;
		}

		static void n_FlushOperationsCache(IntPtr jnienv, IntPtr native__this)
		{
			var queue = Java.Lang.Object.GetObject<DALRIVIOOperationQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			queue.FlushOperationsCache();
		}

		[Register("flushOperationsCache", "()V", "GetFlushOperationsCacheHandler")]
		public virtual void FlushOperationsCache()
		{
			if (id_flushOperationsCache == IntPtr.Zero)
				id_flushOperationsCache = JNIEnv.GetMethodID(class_ref, "flushOperationsCache", "()V");

			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_flushOperationsCache);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "flushOperationsCache", "()V"));
		}

		static Delegate GetGetObjectsToSendHandler()
		{
			if (cb_getObjectsToSend == null)
				cb_getObjectsToSend = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetObjectsToSend));
			return cb_getObjectsToSend;
		}

		static IntPtr n_GetObjectsToSend(IntPtr jnienv, IntPtr native__this)
		{
			var queue = Java.Lang.Object.GetObject<DALRIVIOOperationQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed array returned by GetObjectsToSend into a new Java array and
			// hands its handle to the caller.
			return JNIEnv.NewArray<DALRIVIOTransmitObject>(queue.GetObjectsToSend());
		}

		[Register("getObjectsToSend", "()[Lio/dalrivio/android/model/DALRIVIOTransmitObject;", "GetGetObjectsToSendHandler")]
		public virtual DALRIVIOTransmitObject[] GetObjectsToSend()
		{
			if (id_getObjectsToSend == IntPtr.Zero)
				id_getObjectsToSend = JNIEnv.GetMethodID(class_ref, "getObjectsToSend", "()[Lio/dalrivio/android/model/DALRIVIOTransmitObject;");

			IntPtr result;
			if (GetType() == ThresholdType)
				result = JNIEnv.CallObjectMethod(Handle, id_getObjectsToSend);
			else
				result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getObjectsToSend", "()[Lio/dalrivio/android/model/DALRIVIOTransmitObject;"));
			// Copies the Java array into a new managed array and releases the local reference that
			// Java returned.
			return (DALRIVIOTransmitObject[])JNIEnv.GetArray(result, JniHandleOwnership.TransferLocalRef, typeof(DALRIVIOTransmitObject));
		}

		static Delegate GetSendOperationsHandler()
		{
			if (cb_sendOperations == null)
				cb_sendOperations = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_SendOperations));
			return cb_sendOperations;
		}

		static void n_SendOperations(IntPtr jnienv, IntPtr native__this)
		{
			var queue = Java.Lang.Object.GetObject<DALRIVIOOperationQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			queue.SendOperations();
		}

		[Register("sendOperations", "()V", "GetSendOperationsHandler")]
		public virtual void SendOperations()
		{
			if (id_sendOperations == IntPtr.Zero)
				id_sendOperations = JNIEnv.GetMethodID(class_ref, "sendOperations", "()V");

			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_sendOperations);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sendOperations", "()V"));
		}

		static Delegate GetSetObjectTransmitted_Ljava_lang_String_Handler()
		{
			if (cb_setObjectTransmitted == null)
				cb_setObjectTransmitted = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetObjectTransmitted));
			return cb_setObjectTransmitted;
		}

		/// <summary>
		/// The Java string is copied into a managed string before the member is called, and the
		/// incoming reference stays owned by Java.
		/// </summary>
		static void n_SetObjectTransmitted(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var queue = Java.Lang.Object.GetObject<DALRIVIOOperationQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string objectId = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			queue.SetObjectTransmitted(objectId);
		}

		[Register("setObjectTransmitted", "(Ljava/lang/String;)V", "GetSetObjectTransmitted_Ljava_lang_String_Handler")]
		public virtual unsafe void SetObjectTransmitted(string p0)
		{
			if (id_setObjectTransmitted == IntPtr.Zero)
				id_setObjectTransmitted = JNIEnv.GetMethodID(class_ref, "setObjectTransmitted", "(Ljava/lang/String;)V");

			// A local Java string is created for the argument and deleted in finally, so it is
			// freed even if the Java call throws; a JNI frame can hold only a limited number of
			// local references.
			IntPtr nativeString = JNIEnv.NewString(p0);
			try
			{
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(nativeString);

				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setObjectTransmitted, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setObjectTransmitted", "(Ljava/lang/String;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeString);
			}
		}

		static Delegate GetSetRuleHandler_Lio_dalrivio_android_interfaces_DALRIVIORuleHandler_Handler()
		{
			if (cb_setRuleHandler == null)
				cb_setRuleHandler = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetRuleHandler));
			return cb_setRuleHandler;
		}

		static void n_SetRuleHandler(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var queue = Java.Lang.Object.GetObject<DALRIVIOOperationQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is resolved as IEMMARuleHandler, which is the type SetRuleHandler
			// accepts, before it is passed to the managed member.
			var ruleHandler = Java.Lang.Object.GetObject<IEMMARuleHandler>(native_p0, JniHandleOwnership.DoNotTransfer);
			queue.SetRuleHandler(ruleHandler);
		}

		[Register("setRuleHandler", "(Lio/dalrivio/android/interfaces/DALRIVIORuleHandler;)V", "GetSetRuleHandler_Lio_dalrivio_android_interfaces_DALRIVIORuleHandler_Handler")]
		public virtual unsafe void SetRuleHandler(IEMMARuleHandler p0)
		{
			if (id_setRuleHandler == IntPtr.Zero)
				id_setRuleHandler = JNIEnv.GetMethodID(class_ref, "setRuleHandler", "(Lio/dalrivio/android/interfaces/DALRIVIORuleHandler;)V");

			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);

			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_setRuleHandler, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setRuleHandler", "(Lio/dalrivio/android/interfaces/DALRIVIORuleHandler;)V"), args);
		}

		/// <summary>
		/// Binds the Java enum nested in the queue class. Instances come only from Java, through
		/// the three properties, ValueOf and Values, because the only constructor wraps an existing
		/// reference.
		/// </summary>
		[Register("io/dalrivio/android/net/DALRIVIOOperationQueue$QueueState", DoNotGenerateAcw = true)]
		public sealed class QueueState : Java.Lang.Enum
		{
			const string StateSignature = "Lio/dalrivio/android/net/DALRIVIOOperationQueue$QueueState;";

			static IntPtr ERROR_jfieldId;
			static IntPtr SENDING_jfieldId;
			static IntPtr WAITING_jfieldId;
			internal static IntPtr java_class_handle;
			static IntPtr id_valueOf;
			static IntPtr id_values;

			[Register("ERROR")]
			public static QueueState Error
			{
				get { return GetState("ERROR", ref ERROR_jfieldId); }
			}

			[Register("SENDING")]
			public static QueueState Sending
			{
				get { return GetState("SENDING", ref SENDING_jfieldId); }
			}

			[Register("WAITING")]
			public static QueueState Waiting
			{
				get { return GetState("WAITING", ref WAITING_jfieldId); }
			}

			/// <summary>
			/// Shared by the three constant properties. It caches the static field ID in the
			/// caller's own field on first use, for example ERROR_jfieldId for Error. On every call
			/// it reads the field again and wraps the local reference that comes back, taking
			/// ownership of it.
			/// </summary>
			static QueueState GetState(string fieldName, ref IntPtr fieldId)
			{
				if (fieldId == IntPtr.Zero)
					fieldId = JNIEnv.GetStaticFieldID(class_ref, fieldName, StateSignature);
				IntPtr value = JNIEnv.GetStaticObjectField(class_ref, fieldId);
				return Java.Lang.Object.GetObject<QueueState>(value, JniHandleOwnership.TransferLocalRef);
			}

			internal static IntPtr class_ref
			{
				get { return JNIEnv.FindClass("io/dalrivio/android/net/DALRIVIOOperationQueue$QueueState", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return typeof(QueueState); }
			}

			internal QueueState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls Java's static valueOf with a temporary Java string that is freed in finally. A
			/// name that matches no constant makes Java's valueOf throw, and that exception reaches
			/// the managed caller.
			/// </summary>
			[Register("valueOf", "(Ljava/lang/String;)Lio/dalrivio/android/net/DALRIVIOOperationQueue$QueueState;", "")]
			public static unsafe QueueState ValueOf(string p0)
			{
				if (id_valueOf == IntPtr.Zero)
					id_valueOf = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lio/dalrivio/android/net/DALRIVIOOperationQueue$QueueState;");

				IntPtr nativeName = JNIEnv.NewString(p0);
				try
				{
					JValue* args = stackalloc JValue[1];
					args[0] = new JValue(nativeName);
					return Java.Lang.Object.GetObject<QueueState>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf, args), JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeName);
				}
			}

			[Register("values", "()[Lio/dalrivio/android/net/DALRIVIOOperationQueue$QueueState;", "")]
			public static QueueState[] Values()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lio/dalrivio/android/net/DALRIVIOOperationQueue$QueueState;");
				// Returns a new managed array of the constants, copied from the Java array that
				// values returns.
				return (QueueState[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(QueueState));
			}
		}
	}
}

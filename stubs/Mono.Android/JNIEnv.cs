// Stand-in for Xamarin.Android's Android.Runtime.JNIEnv (see README.md): the JNI calls the binding
// makes, run against the in-process Java world of JavaVM. A Java exception comes out of a call as
// its managed wrapper.
using System;
using System.Linq;
using Java.Interop;

namespace Android.Runtime {

	public static unsafe class JNIEnv {

		/// <summary>A global reference to the class.</summary>
		public static IntPtr FindClass (string classname) =>
			JavaVM.Boundary (() => JavaVM.NewRef (JavaVM.Class (classname), true));

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaVM.MethodId (kls, name, signature);
		/// <summary>
		/// GetStaticMethodID sends the same arguments to the same lookup as GetMethodID, so that
		/// lookup gets no sign that a static method is wanted; JNI keeps instance and static method
		/// IDs apart.
		/// </summary>
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => JavaVM.MethodId (kls, name, signature);
		/// <summary>
		/// The signature is not passed on, so this lookup cannot check the field's type the way
		/// JNI's GetStaticFieldID does, which fails with NoSuchFieldError on a mismatch.
		/// </summary>
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => JavaVM.FieldId (kls, name);
		public static IntPtr GetStaticObjectField (IntPtr kls, IntPtr fieldID) => JavaVM.StaticField (fieldID);

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.NewRef (JavaVM.Deref (jobject).Class, false);

		public static bool IsInstanceOf (IntPtr jobject, IntPtr kls) =>
			jobject == IntPtr.Zero || JavaVM.Deref (jobject).Class.IsAssignableTo ((JClass) JavaVM.Deref (kls));

		public static string GetClassNameFromInstance (IntPtr jobject) => JavaVM.Deref (jobject).Class.Name.Replace ('/', '.');

		public static string GetJniName (Type type) => JavaVM.ClassFor (type).Name;

		public static IntPtr NewGlobalRef (IntPtr jobject) => JavaVM.NewRef (JavaVM.Deref (jobject), true);
		public static void DeleteGlobalRef (IntPtr jobject) => JavaVM.DeleteRef (jobject, true);
		public static void DeleteLocalRef (IntPtr jobject) => JavaVM.DeleteRef (jobject, false);

		public static IntPtr NewString (string text) => JavaVM.NewRef (JavaVM.Str (text), false);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = (string) JavaVM.Deref (value)?.Value;
			JavaVM.Release (value, transfer);
			return text;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) =>
			value == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.Deref (value.Handle), false);

		/// <summary>
		/// This always builds an object array named after T's Java class, even for a primitive T
		/// such as int, where Mono.Android's NewArray makes a primitive Java array such as int[].
		/// </summary>
		public static IntPtr NewArray<T> (T[] array) =>
			array == null ? IntPtr.Zero : JavaVM.NewRef (new JObject (JavaVM.Class ("[L" + JavaVM.ClassFor (typeof (T)).Name + ";"),
				array.Select (item => JavaVM.ToJava (item)).ToArray ()), false);

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var array = JavaVM.Deref (array_ptr);
			if (array == null)
				return null;
			var items = JavaVM.ToArray ((object[]) array.Value, element_type);
			JavaVM.Release (array_ptr, transfer);
			return items;
		}

		// Object creation: Start allocates, Finish runs the constructor.

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => Allocate ((JClass) JavaVM.Deref (jclass));
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => Allocate ((JClass) JavaVM.Deref (jclass));
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => Allocate (JavaVM.Boundary (() => JavaVM.ClassFor (type)));
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) => Allocate (JavaVM.Boundary (() => JavaVM.ClassFor (type)));

		static IntPtr Allocate (JClass cls) => JavaVM.NewRef (new JObject (cls), false);

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
			JavaVM.Call (instance, constructorId, false, constructorParameters);
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) =>
			JavaVM.Call (instance, constructorId, false, constructorParameters);
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) =>
			JavaVM.Call (instance, JavaVM.CtorId (instance, jniCtorSignature), false, constructorParameters);
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) =>
			JavaVM.Call (instance, JavaVM.CtorId (instance, jniCtorSignature), false, constructorParameters);

		// Calls. Virtual ones dispatch on the object's class; nonvirtual and static ones run the
		// method the ID names.

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.Call (jobject, jmethod, true, parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JavaVM.Call (jobject, jmethod, true, parms);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (IntPtr) JavaVM.Call (jobject, jmethod, true, parms);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (IntPtr) JavaVM.Call (jobject, jmethod, true, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) JavaVM.Call (jobject, jmethod, true, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (bool) JavaVM.Call (jobject, jmethod, true, parms);

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVM.Call (jobject, jmethod, false, parms);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => JavaVM.Call (jobject, jmethod, false, parms);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (IntPtr) JavaVM.Call (jobject, jmethod, false, parms);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (IntPtr) JavaVM.Call (jobject, jmethod, false, parms);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool) JavaVM.Call (jobject, jmethod, false, parms);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (bool) JavaVM.Call (jobject, jmethod, false, parms);

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => (IntPtr) JavaVM.Call (IntPtr.Zero, jmethod, false, parms);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (IntPtr) JavaVM.Call (IntPtr.Zero, jmethod, false, parms);
	}
}

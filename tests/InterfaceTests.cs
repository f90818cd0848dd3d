/*
 * Checks each listener interface in both directions. JavaVM.Call invokes a C# implementation
 * through its Java peer, by method name and JNI signature. A Java-written implementation made with
 * Host.New is called from C#, while Host.Journal collects the lines it returns. Every C# listener
 * derives from Recorder, so each call it receives becomes one argument array in Heard, in arrival
 * order. The tests compare Heard with the values sent from Java, and the journal with
 * "class.method(args)" strings built from the same values.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using IO.Dalrivio.Android.Interfaces;
using Java.Interop;
using Org.Json;
using syriMex;
using Xunit;

namespace bellaNex.Tests {

	/// <summary>Each listener interface both ways: Java calling a C# implementation through the
	/// connectors, and C# calling a Java-written one through the invoker.</summary>
	public class InterfaceTests {

		/// <summary>A C# listener that writes down the arguments of every call.</summary>
		class Recorder : Java.Lang.Object {
			public readonly List<object[]> Heard = new List<object[]> ();

			/// <summary>
			/// With no arguments, params yields an empty array, so a parameterless callback is
			/// recorded as new object [0] rather than skipped.
			/// </summary>
			protected void Hear (params object[] args) => Heard.Add (args);
		}

		/// <summary>
		/// Each method forwards its parameters unchanged to Hear, so Heard shows exactly what the
		/// connector delivered.
		/// </summary>
		class Coupons : Recorder, IEMMaCouponsInterface {
			public void OnCouponCancelled (bool p0) => Hear (p0);
			public void OnCouponRedemption (bool p0) => Hear (p0);
			public void OnCouponValidRedeemsReceived (int p0) => Hear (p0);
			public void OnCouponsFailure () => Hear ();
			public void OnCouponsReceived (IList<DalriVioCoupon> p0) => Hear (p0);
			public void OnSingleCouponReceived (DalriVioCoupon p0) => Hear (p0);
		}

		class Registration : Recorder, IEMMaGCMRegistrationInterface {
			public void OnGCMRegister (string p0) => Hear (p0);
		}

		class Notification : Recorder, IEMMaNotificationInterface {
			public void PushMessage (string p0) => Hear (p0);
			public void PushTag (string p0) => Hear (p0);
		}

		class BackListener : Recorder, IEMMaOnBackInterface {
			public void OnBack (Context p0) => Hear (p0);
		}

		class PromoFragment : Recorder, IEMMaPromoFragmentInterface {
			/// <summary>
			/// The fourth parameter is a boxed Java.Lang.Integer rather than int, so it can arrive
			/// as null; PromoFragment_BothWays sends both a value and null.
			/// </summary>
			public void OnAddeMMaTab (string p0, string p1, string p2, Java.Lang.Integer p3) => Hear (p0, p1, p2, p3);
		}

		class UserInfo : Recorder, IEMMaUserInfoInterface {
			public void OnGetUserID (int p0) => Hear (p0);
			public void OnGetUserInfo (JSONObject p0) => Hear (p0);
		}

		class DeviceInfo : Recorder, IEMMADeviceInfoUpdated {
			public void OnDeviceInfoUpdated () => Hear ();
		}

		static DalriVioCoupon Coupon () => Host.New<DalriVioCoupon> ("com/dalrivio/android/dalriVioCoupon");

		/// <summary>
		/// Creates a Java-side implementation of the named Java interface class and returns it
		/// typed as the C# interface T. The name check proves the wrapper is the binding's invoker,
		/// so calls on it cross into Java instead of landing on a C# class.
		/// </summary>
		static T JavaWritten<T> (string javaInterface) where T : class, IJavaObject
		{
			var listener = Host.New<T> (javaInterface);
			Assert.EndsWith ("Invoker", listener.GetType ().Name);
			return listener;
		}

		[Fact]
		public void Coupons_BothWays ()
		{
			var listener = new Coupons ();
			var coupon = Coupon ();
			var coupons = new List<DalriVioCoupon> { Coupon (), Coupon () };
			// ToLocalJniHandle returns a local JNI reference to a Java list holding these coupons.
			// TransferLocalRef makes the new wrapper the owner of that reference, so it is
			// released once, by the wrapper.
			var javaList = Java.Lang.Object.GetObject<Java.Lang.Object> (JavaList<DalriVioCoupon>.ToLocalJniHandle (coupons), JniHandleOwnership.TransferLocalRef);

			// The signature strings are in JNI form: "(Z)V" takes one boolean and returns void,
			// "(I)V" takes one int, and "(Ljava/util/List;)V" takes one object of that class.
			JavaVM.Call (listener, "onCouponCancelled", "(Z)V", true);
			JavaVM.Call (listener, "onCouponRedemption", "(Z)V", false);
			JavaVM.Call (listener, "onCouponValidRedeemsReceived", "(I)V", 4);
			JavaVM.Call (listener, "onCouponsFailure", "()V");
			JavaVM.Call (listener, "onCouponsReceived", "(Ljava/util/List;)V", javaList);
			JavaVM.Call (listener, "onSingleCouponReceived", "(Lcom/dalrivio/android/dalriVioCoupon;)V", coupon);
			var java = JavaWritten<IEMMaCouponsInterface> ("com/dalrivio/android/dalriVioCouponsInterface");
			var lines = Host.Journal (() => {
				java.OnCouponCancelled (true);
				java.OnCouponRedemption (false);
				java.OnCouponValidRedeemsReceived (4);
				java.OnCouponsFailure ();
				java.OnCouponsReceived (coupons);
				java.OnSingleCouponReceived (coupon);
			});

			// Assert.Equal compares the nested arrays element by element. The boxed values must
			// match in type and order, and the list delivered by onCouponsReceived must hold the
			// same two coupons as coupons.
			Assert.Equal (new [] { new object [] { true }, new object [] { false }, new object [] { 4 }, new object [0], new object [] { coupons }, new object [] { coupon } }, listener.Heard);
			Assert.Equal (new [] {
				"dalriVioCouponsInterface.onCouponCancelled(true)",
				"dalriVioCouponsInterface.onCouponRedemption(false)",
				"dalriVioCouponsInterface.onCouponValidRedeemsReceived(4)",
				"dalriVioCouponsInterface.onCouponsFailure()",
				$"dalriVioCouponsInterface.onCouponsReceived([{coupons [0]}, {coupons [1]}])",
				$"dalriVioCouponsInterface.onSingleCouponReceived({coupon})",
			}, lines);
		}

		[Fact]
		public void GcmRegistration_BothWays ()
		{
			var listener = new Registration ();

			// Each direction uses a different token, so each assertion shows which call produced
			// its value.
			JavaVM.Call (listener, "onGCMRegister", "(Ljava/lang/String;)V", "token-1");
			var java = JavaWritten<IEMMaGCMRegistrationInterface> ("com/dalrivio/android/dalriVioGCMRegistrationInterface");
			var lines = Host.Journal (() => java.OnGCMRegister ("token-2"));

			Assert.Equal (new [] { new object [] { "token-1" } }, listener.Heard);
			Assert.Equal (new [] { "dalriVioGCMRegistrationInterface.onGCMRegister(token-2)" }, lines);
		}

		[Fact]
		public void Notification_BothWays ()
		{
			var listener = new Notification ();

			JavaVM.Call (listener, "pushMessage", "(Ljava/lang/String;)V", "hello");
			JavaVM.Call (listener, "pushTag", "(Ljava/lang/String;)V", "news");
			var java = JavaWritten<IEMMaNotificationInterface> ("com/dalrivio/android/dalriVioNotificationInterface");
			var lines = Host.Journal (() => {
				java.PushMessage ("hi");
				java.PushTag ("sport");
			});

			Assert.Equal (new [] { new object [] { "hello" }, new object [] { "news" } }, listener.Heard);
			Assert.Equal (new [] { "dalriVioNotificationInterface.pushMessage(hi)", "dalriVioNotificationInterface.pushTag(sport)" }, lines);
		}

		[Fact]
		public void OnBack_BothWays ()
		{
			var listener = new BackListener ();
			var activity = new Activity ();

			JavaVM.Call (listener, "onBack", "(Landroid/content/Context;)V", activity);
			var java = JavaWritten<IEMMaOnBackInterface> ("com/dalrivio/android/dalriVioOnBackInterface");
			var lines = Host.Journal (() => java.OnBack (activity));

			// Assert.Same requires the Context handed over by Java to come back as the very
			// Activity wrapper created above, not a new peer for the same Java object.
			Assert.Same (activity, listener.Heard [0] [0]);
			Assert.Equal (new [] { $"dalriVioOnBackInterface.onBack({activity})" }, lines);
		}

		[Fact]
		public void PromoFragment_BothWays ()
		{
			var listener = new PromoFragment ();
			var position = new Java.Lang.Integer (2);

			JavaVM.Call (listener, "onAddeMMaTab", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)V", "promo", "Deals", "icon", position);
			// A null Integer crosses as a null Java reference and must reach the listener as null,
			// as the second expected array shows.
			JavaVM.Call (listener, "onAddeMMaTab", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)V", "promo", "Deals", "icon", null);
			var java = JavaWritten<IEMMaPromoFragmentInterface> ("com/dalrivio/android/dalriVioPromoFragmentInterface");
			var lines = Host.Journal (() => java.OnAddeMMaTab ("promo", "Deals", "icon", position));

			Assert.Equal (new [] { new object [] { "promo", "Deals", "icon", position }, new object [] { "promo", "Deals", "icon", null } }, listener.Heard);
			Assert.Equal (new [] { "dalriVioPromoFragmentInterface.onAddeMMaTab(promo, Deals, icon, 2)" }, lines);
		}

		[Fact]
		public void UserInfo_BothWays ()
		{
			var listener = new UserInfo ();
			var info = Host.New<JSONObject> ("org/json/JSONObject");

			// JNI method names are case-sensitive. This interface's Java methods start with a
			// capital O, which both the calls and the expected journal lines use.
			JavaVM.Call (listener, "OnGetUserID", "(I)V", 42);
			JavaVM.Call (listener, "OnGetUserInfo", "(Lorg/json/JSONObject;)V", info);
			var java = JavaWritten<IEMMaUserInfoInterface> ("com/dalrivio/android/dalriVioUserInfoInterface");
			var lines = Host.Journal (() => {
				java.OnGetUserID (7);
				java.OnGetUserInfo (info);
			});

			Assert.Equal (new [] { new object [] { 42 }, new object [] { info } }, listener.Heard);
			Assert.Equal (new [] { "dalriVioUserInfoInterface.OnGetUserID(7)", $"dalriVioUserInfoInterface.OnGetUserInfo({info})" }, lines);
		}

		[Fact]
		public void DeviceInfoUpdated_BothWays ()
		{
			var listener = new DeviceInfo ();

			JavaVM.Call (listener, "onDeviceInfoUpdated", "()V");
			var java = JavaWritten<IEMMADeviceInfoUpdated> ("io/dalrivio/android/interfaces/DALRIVIODeviceInfoUpdated");
			var lines = Host.Journal (() => java.OnDeviceInfoUpdated ());

			Assert.Single (listener.Heard);
			Assert.Equal (new [] { "DALRIVIODeviceInfoUpdated.onDeviceInfoUpdated()" }, lines);
		}

		[Fact]
		public void AJavaObjectOfAnotherTypeIsNotAListener ()
		{
			// Host.New is asked for the coupons interface on an object of the notification
			// interface class; the test expects the cast to fail rather than return an invoker.
			var e = Assert.Throws<InvalidCastException> (() => Host.New<IEMMaCouponsInterface> ("com/dalrivio/android/dalriVioNotificationInterface"));

			// The message must name both Java types in dotted form: the actual class and the
			// interface asked for.
			Assert.Contains ("com.dalrivio.android.dalriVioNotificationInterface", e.Message);
			Assert.Contains ("com.dalrivio.android.dalriVioCouponsInterface", e.Message);
		}
	}
}

// Plays the Android host against the stand-in (stubs/Mono.Android): makes an activity and a
// configuration, drives a DALRIVIOController through the binding and prints the Java side's journal.
using System;
using Android.App;
using Android.Runtime;
using IO.Dalrivio.Android.Controllers;
using IO.Dalrivio.Android.Model;
using Java.Interop;
using syriMex;

static class Program {
	static void Main ()
	{
		var activity = new Activity ();
		var configuration = Java.Lang.Object.GetObject<dalriVio.Configuration> (
			JavaVM.New ("com/dalrivio/android/dalriVio$Configuration", "()V"), JniHandleOwnership.TransferLocalRef);
		var controller = new DALRIVIOController (activity, configuration);

		controller.CurrentActivity = activity;
		Console.WriteLine ($"current activity is the one set: {ReferenceEquals (controller.CurrentActivity, activity)}");
		Console.WriteLine ($"device: {controller.Device}");

		var campaign = Java.Lang.Object.GetObject<DALRIVIOCampaign> (
			JavaVM.New ("io/dalrivio/android/model/DALRIVIOCampaign", "()V"), JniHandleOwnership.TransferLocalRef);
		controller.ShowCampaign (campaign);
		Console.WriteLine ($"ad ball closed: {controller.CloseAdBall ().BooleanValue ()}");

		Console.WriteLine ("journal:");
		foreach (var line in JavaVM.Journal)
			Console.WriteLine ("  " + line);
	}
}

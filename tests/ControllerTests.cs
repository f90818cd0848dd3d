/*
 * Checks the main bound controller: its constructor, its CurrentActivity property, its helper
 * properties, and the journal line that each bound method adds when it reaches Java. Each test
 * builds its controller from the activity and configuration fields of its own test instance.
 */
using Android.App;
using IO.Dalrivio.Android.Controllers;
using IO.Dalrivio.Android.Formats;
using IO.Dalrivio.Android.Model;
using syriMex;
using Xunit;

namespace bellaNex.Tests {

	public class ControllerTests {
		readonly Activity activity = new Activity ();
		/// <summary>
		/// The $ in the Java name marks a nested class, which binds as dalriVio.Configuration.
		/// </summary>
		readonly dalriVio.Configuration configuration = Host.New<dalriVio.Configuration> ("com/dalrivio/android/dalriVio$Configuration");

		DALRIVIOController NewController () => new DALRIVIOController (activity, configuration);

		[Fact]
		public void IsCreatedFromAnActivityAndAConfiguration ()
		{
			var lines = Host.Journal (() => NewController ());

			// The constructor's line lists both arguments in call order, activity first.
			Assert.Equal ($"DALRIVIOController.<init>({activity}, {configuration})", lines [0]);
		}

		[Fact]
		public void CurrentActivityRoundTripsNullIncluded ()
		{
			var controller = NewController ();

			controller.CurrentActivity = activity;
			Assert.Same (activity, controller.CurrentActivity);
			// Setting null must read back as null rather than as a wrapper: a zero handle
			// dereferences to no Java object, and GetObject returns null for it.
			controller.CurrentActivity = null;
			Assert.Null (controller.CurrentActivity);
		}

		[Fact]
		public void HandsOutItsHelpersAsTheSameBoundObjects ()
		{
			var controller = NewController ();

			Assert.IsType<DALRIVIODevice> (controller.Device);
			// Each helper is asked for twice. Assert.Same then proves the second read returns the
			// existing peer rather than a new wrapper.
			Assert.Same (controller.Device, controller.Device);
			Assert.IsType<DALRIVIOPermissionsController> (controller.PermissionsController);
			Assert.Same (controller.PermissionsController, controller.PermissionsController);
			Assert.IsType<DALRIVIOWebViewController> (controller.WebViewController);
			Assert.Same (controller.WebViewController, controller.WebViewController);
		}

		[Fact]
		public void ClosesTheAdBallOnlyAfterACampaignIsShown ()
		{
			var controller = NewController ();

			controller.ShowCampaign (Host.New<DALRIVIOCampaign> ("io/dalrivio/android/model/DALRIVIOCampaign"));
			// The ad ball closes only once a campaign has been shown.
			Assert.True (controller.CloseAdBall ().BooleanValue ());
			Assert.False (controller.CloseAdBall ().BooleanValue ());
		}

		[Fact]
		public void EachCallReachesJavaWithItsArguments ()
		{
			var controller = NewController ();
			// The "op-1" argument goes through ToJava and reaches the String constructor as a Java
			// string.
			var item = Host.New<DALRIVIOTransmitObject> ("io/dalrivio/android/model/DALRIVIOTransmitObject", "(Ljava/lang/String;)V", "op-1");
			var rule = Host.New<DALRIVIORule> ("io/dalrivio/android/model/DALRIVIORule");
			var banner = new BannerListener ();
			var webView = new WebViewListener ();

			var lines = Host.Journal (() => {
				controller.AddObjectToQueue (item);
				// The bool overload shows its flag as "true" because the journal renders arguments
				// with ToJavaString.
				controller.AddObjectToQueue (item, true);
				controller.OnRuleReceived (rule);
				controller.CleanRules ();
				controller.StartTrackingLocation ();
				controller.StartTrackingLocation (activity);
				controller.OnDeviceInfoUpdated ();
				controller.AddBannerListener (banner);
				controller.AddAdBallWebviewListener (webView);
			});

			// The whole array must match, so each call adds exactly one line, in call order, and
			// each overload is told apart by its arguments.
			Assert.Equal (new [] {
				$"DALRIVIOController.addObjectToQueue({item})",
				$"DALRIVIOController.addObjectToQueue({item}, true)",
				$"DALRIVIOController.onRuleReceived({rule})",
				"DALRIVIOController.cleanRules()",
				"DALRIVIOController.startTrackingLocation()",
				$"DALRIVIOController.startTrackingLocation({activity})",
				"DALRIVIOController.onDeviceInfoUpdated()",
				$"DALRIVIOController.addBannerListener({banner})",
				$"DALRIVIOController.addAdBallWebviewListener({webView})",
			}, lines);
		}
	}
}

/*
 * Checks that the bound campaign controller passes its calls through to Java, reading the journal
 * lines each call adds through Host.Journal, and that its properties hand back bound objects. Java
 * objects come from Host.New, which builds them as the SDK would and wraps them in their managed
 * types; the banner and web view listeners are built in C#.
 */
using Android.App;
using IO.Dalrivio.Android.Controllers;
using IO.Dalrivio.Android.Formats;
using IO.Dalrivio.Android.Model;
using syriMex;
using Xunit;

namespace bellaNex.Tests {

	public class CampaignControllerTests {
		/// <summary>
		/// xUnit builds a new instance of the test class for each test, so every test gets a fresh
		/// web view controller.
		/// </summary>
		readonly DALRIVIOWebViewController webViewController = new DALRIVIOWebViewController ();

		[Fact]
		public void IsCreatedFromAWebViewControllerAndKeepsItsStripControllerAndActivity ()
		{
			// Only this first construction is journaled, so lines[0] is the constructor's own
			// line. The second controller is the one whose properties are checked.
			var lines = Host.Journal (() => new DALRIVIOCampaignController (webViewController));
			var controller = new DALRIVIOCampaignController (webViewController);
			var activity = new Activity ();

			Assert.Equal ($"DALRIVIOCampaignController.<init>({webViewController})", lines [0]);
			Assert.IsType<DALRIVIOStripController> (controller.StripController);
			// The same wrapper comes back both times because GetObject returns the registered peer
			// of a Java object before it makes a new wrapper.
			Assert.Same (controller.StripController, controller.StripController);
			controller.CurrentActivity = activity;
			Assert.Same (activity, controller.CurrentActivity);
		}

		[Fact]
		public void EveryBannerListenerHearsTheBannerShow ()
		{
			var controller = new DALRIVIOCampaignController (webViewController);
			var first = new BannerListener ();
			var second = new BannerListener ();
			controller.AddBannerListener (first);
			controller.AddBannerListener (second);

			// One call must reach every added listener, so each listener records a single true.
			controller.OnBannerShow (true);

			Assert.Equal (new [] { true }, first.Shown);
			Assert.Equal (new [] { true }, second.Shown);
		}

		[Fact]
		public void AJavaBannerListenerIsReachedThroughItsInvoker ()
		{
			// This Java name has no registered managed class, so GetObject falls back to the
			// invoker named in the interface's [Register] connector.
			var listener = Host.New<IEMMaBannerInterface> ("com/dalrivio/android/dalriVioBannerInterface");

			var lines = Host.Journal (() => listener.OnBannerShow (false));

			Assert.Equal ("IEMMaBannerInterfaceInvoker", listener.GetType ().Name);
			Assert.Equal (new [] { "dalriVioBannerInterface.onBannerShow(false)" }, lines);
		}

		[Fact]
		public void ShowsCampaignsAndRulesUntilTheAdBallClosesAndTheRulesAreCleaned ()
		{
			var controller = new DALRIVIOCampaignController (webViewController);
			var campaign = Host.New<DALRIVIOCampaign> ("io/dalrivio/android/model/DALRIVIOCampaign");
			var rule = Host.New<DALRIVIORule> ("io/dalrivio/android/model/DALRIVIORule");
			var listener = new WebViewListener ();

			var lines = Host.Journal (() => {
				controller.Show (campaign);
				controller.ShowRule (rule);
				controller.CleanRules ();
				controller.AddAdBallWebviewListener (listener);
			});

			Assert.Equal (new [] {
				$"DALRIVIOCampaignController.show({campaign})",
				$"DALRIVIOCampaignController.showRule({rule})",
				"DALRIVIOCampaignController.cleanRules()",
				$"DALRIVIOCampaignController.addAdBallWebviewListener({listener})",
			}, lines);
			// The first close after a shown campaign gives a Java Boolean that is true. A second
			// close gives false.
			Assert.True (controller.CloseAdBall ().BooleanValue ());
			Assert.False (controller.CloseAdBall ().BooleanValue ());
		}
	}
}

/*
 * Builds C# subclasses of bound SDK types and checks both directions. Java calls through
 * JavaVM.Call land on C# overrides, and members left alone, or reached through base, still run the
 * Java code. ParentedWebViewController, EagerQueue and FixedKeys replace behaviour. The others
 * only chain constructors, showing that a C#-built subclass still has a working Java peer, and the
 * exception subclass passes its message on to the Java constructor.
 */
using Android.App;
using IO.Dalrivio.Android.Controllers;
using IO.Dalrivio.Android.Exceptions;
using IO.Dalrivio.Android.Formats;
using IO.Dalrivio.Android.Model;
using IO.Dalrivio.Android.Net;
using Java.Interop;
using syriMex;
using Xunit;

namespace bellaNex.Tests {

	/// <summary>C# subclasses of bound classes, built by their own constructors: Java reaches their
	/// overrides, and an override's base call reaches the SDK's Java method.</summary>
	public class SubclassTests {

		class ParentedWebViewController : DALRIVIOWebViewController {
			readonly Activity parent;
			public int Closes;

			public ParentedWebViewController (Activity parent)
			{
				this.parent = parent;
			}

			public override Activity WebViewParentActivity {
				// Answers Java's getWebViewParentActivity with the activity given at construction.
				get { return parent; }
			}

			public override void CloseWebView ()
			{
				Closes++;
				// Without the base call only the counter would change; with it, the Java method
				// still runs and appears in the journal.
				base.CloseWebView ();
			}
		}

		class EagerQueue : DALRIVIOOperationQueue {
			public DALRIVIOTransmitObject[] Pending;

			public EagerQueue (DALRIVIOApiClient client, DALRIVIODevice device) : base (client, device)
			{
			}

			/// <summary>
			/// Allows execution for whatever operation Java passes.
			/// </summary>
			public override bool CanExecuteQueue (DALRIVIOOperation p0) => true;

			/// <summary>
			/// Hands Java whatever array the test placed in Pending; it is null until set.
			/// </summary>
			public override DALRIVIOTransmitObject[] GetObjectsToSend () => Pending;
		}

		class FixedKeys : DalriVioServerKeys {
			/// <summary>
			/// ServerKey's ToString gives the Java constant name, so Token comes back as "fixed
			/// TOKEN".
			/// </summary>
			public override string GetKeyValue (ServerKey p0) => "fixed " + p0;
		}

		class AppController : DALRIVIOController {
			public AppController (Activity activity, dalriVio.Configuration configuration) : base (activity, configuration)
			{
			}
		}

		class AppCampaignController : DALRIVIOCampaignController {
			public AppCampaignController (DALRIVIOWebViewController webViewController) : base (webViewController)
			{
			}
		}

		class AppRate : DalriVioRate {
			public AppRate (Activity activity) : base (activity)
			{
			}
		}

		class ExpiredKeyException : DALRIVIOSessionKeyException {
			public ExpiredKeyException (string message) : base (message)
			{
			}
		}

		[Fact]
		public void WebViewControllerOverridesRunWhenJavaCalls ()
		{
			var activity = new Activity ();
			var controller = new ParentedWebViewController (activity);

			// Java calls closeWebView by name; the override counts it, and its base call produces
			// the one journal line.
			var lines = Host.Journal (() => JavaVM.Call (controller, "closeWebView", "()V"));

			Assert.Equal (1, controller.Closes);
			Assert.Equal (new [] { "DALRIVIOWebViewController.closeWebView()" }, lines);
			Assert.Same (activity, JavaVM.Call (controller, "getWebViewParentActivity", "()Landroid/app/Activity;"));
		}

		[Fact]
		public void QueueOverridesAnswerJava ()
		{
			var queue = new EagerQueue (
				Host.New<DALRIVIOApiClient> ("io/dalrivio/android/net/DALRIVIOApiClient"),
				Host.New<DALRIVIODevice> ("io/dalrivio/android/model/DALRIVIODevice", "(Landroid/content/Context;)V", new Activity ()));
			queue.Pending = new [] { Host.New<DALRIVIOTransmitObject> ("io/dalrivio/android/model/DALRIVIOTransmitObject", "(Ljava/lang/String;)V", "op-9") };
			var operation = Host.New<DALRIVIOOperation> ("io/dalrivio/android/model/DALRIVIOOperation");

			// The Z return comes back boxed, so it is compared with true as an object.
			Assert.Equal (true, JavaVM.Call (queue, "canExecuteQueue", "(Lio/dalrivio/android/model/DALRIVIOOperation;)Z", operation));
			Assert.Equal (queue.Pending, JavaVM.Call (queue, "getObjectsToSend", "()[Lio/dalrivio/android/model/DALRIVIOTransmitObject;"));
		}

		[Fact]
		public void ServerKeysOverrideAnswersJava ()
		{
			var keys = new FixedKeys ();

			// The enum constant travels as a Java object argument of the nested ServerKey class,
			// which JNI names with $.
			var value = JavaVM.Call (keys, "getKeyValue", "(Lcom/dalrivio/android/dalriVioServerKeys$ServerKey;)Ljava/lang/String;", DalriVioServerKeys.ServerKey.Token);

			Assert.Equal ("fixed TOKEN", value);
		}

		[Fact]
		public void SubclassesWithoutOverridesReachTheSdkMethods ()
		{
			var activity = new Activity ();
			var controller = new AppController (activity, Host.New<dalriVio.Configuration> ("com/dalrivio/android/dalriVio$Configuration"));
			var campaigns = new AppCampaignController (new DALRIVIOWebViewController ());
			var banner = new BannerListener ();
			var rate = new AppRate (activity);

			controller.CurrentActivity = activity;
			controller.ShowCampaign (Host.New<DALRIVIOCampaign> ("io/dalrivio/android/model/DALRIVIOCampaign"));
			campaigns.AddBannerListener (banner);
			// OnBannerShow on the campaign controller is expected to pass true on to the listener
			// added just before.
			campaigns.OnBannerShow (true);

			Assert.Same (activity, controller.CurrentActivity);
			Assert.IsType<DALRIVIODevice> (controller.Device);
			// CloseAdBall returns a Java Boolean wrapper, so BooleanValue unwraps it before the
			// check.
			Assert.True (controller.CloseAdBall ().BooleanValue ());
			Assert.IsType<DALRIVIOStripController> (campaigns.StripController);
			Assert.Equal (new [] { true }, banner.Shown);
			Assert.Same (rate, rate.SetActivityOnResultCode (3).Init ());
		}

		[Fact]
		public void ExceptionSubclassHandsItsMessageToJava ()
		{
			ExpiredKeyException expired = null;

			var lines = Host.Journal (() => expired = new ExpiredKeyException ("expired"));

			Assert.Equal (new [] { "DALRIVIOSessionKeyException.<init>(expired)" }, lines);
			// Message returns the text given to the Java constructor.
			Assert.Equal ("expired", expired.Message);
		}
	}
}

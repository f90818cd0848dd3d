/*
 * Tests the web view controller's bindings: the parent activity property, the show and close
 * methods reaching Java with their arguments, a web view listener called from both sides, and a
 * client built from a Context. The controller and activity are fields, so xUnit gives each test
 * new ones.
 */
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Android.Webkit;
using IO.Dalrivio.Android.Formats;
using IO.Dalrivio.Android.Model;
using IO.Dalrivio.Android.Net;
using Java.Interop;
using syriMex;
using Xunit;

namespace bellaNex.Tests {

	public class WebViewTests {
		readonly Activity activity = new Activity ();
		readonly DALRIVIOWebViewController controller = new DALRIVIOWebViewController ();

		[Fact]
		public void ParentActivityRoundTrips ()
		{
			controller.WebViewParentActivity = activity;

			Assert.Same (activity, controller.WebViewParentActivity);
		}

		[Fact]
		public void ShowsAndClosesWebViewsWithTheirArguments ()
		{
			var listener = new WebViewListener ();
			var startView = Host.New<DALRIVIOStartViewCampaign> ("io/dalrivio/android/model/DALRIVIOStartViewCampaign");
			var webView = new WebView (activity);
			// The dictionary values must be Java objects; the test expects Java to print the map
			// as {count=3, view=…}, with the Integer as its number.
			var parameters = new Dictionary<string, Java.Lang.Object> { ["count"] = new Java.Lang.Integer (3), ["view"] = startView };

			var lines = Host.Journal (() => {
				controller.ShowStandardWebView ("https://example.org/a", listener, "Home", true, parameters);
				controller.ShowRichPushWebView ("https://example.org/b", listener);
				controller.ShowStartView (startView);
				// The two CloseWebView overloads each reach their own Java method, one without
				// arguments and one with the web view, as the expected lines show.
				controller.CloseWebView ();
				controller.CloseWebView (webView);
				controller.CloseWebViewActivity ();
			});

			Assert.Equal (new [] {
				$"DALRIVIOWebViewController.showStandardWebView(https://example.org/a, {listener}, Home, true, {{count=3, view={startView}}})",
				$"DALRIVIOWebViewController.showRichPushWebView(https://example.org/b, {listener})",
				$"DALRIVIOWebViewController.showStartView({startView})",
				"DALRIVIOWebViewController.closeWebView()",
				$"DALRIVIOWebViewController.closeWebView({webView})",
				"DALRIVIOWebViewController.closeWebViewActivity()",
			}, lines);
		}

		[Fact]
		public void WebViewListenersAreReachedBothWays ()
		{
			var listener = new WebViewListener ();
			// Not journaled; this test checks only the listener's calls.
			controller.ShowStandardWebView ("https://example.org/a", listener, "Home", false, new Dictionary<string, Java.Lang.Object> ());

			JavaVM.Call (listener, "oneMMaWebviewClick", "(Ljava/lang/String;)V", "https://example.org/clicked");
			// The Java-written listener's call records a journal line instead of reaching the C#
			// listener, whose Clicks keeps only the one value sent from Java.
			var javaListener = Host.New<IEMMaWebViewInterface> ("com/dalrivio/android/dalriVioWebViewInterface");
			var lines = Host.Journal (() => javaListener.OneMMaWebviewClick ("https://example.org/b"));

			Assert.Equal (new [] { "https://example.org/clicked" }, listener.Clicks);
			Assert.Equal (new [] { "dalriVioWebViewInterface.oneMMaWebviewClick(https://example.org/b)" }, lines);
		}

		[Fact]
		public void WebViewClientIsMadeFromAContext ()
		{
			WebViewClient client = null;

			var lines = Host.Journal (() => client = new DALRIVIOWebViewClient (activity));

			// The new client must be an android.webkit.WebViewClient instance on the Java side,
			// not just a C# wrapper.
			Assert.True (JNIEnv.IsInstanceOf (client.Handle, JNIEnv.FindClass ("android/webkit/WebViewClient")));
			Assert.Equal (new [] { $"DALRIVIOWebViewClient.<init>({activity})" }, lines);
		}
	}
}

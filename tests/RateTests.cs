/*
 * Tests the rate dialog binding. Its fluent setters reach Java and hand back the same C# object. A
 * registered NotShowCallback is reached from Java, while a Java-written one is only journaled.
 * Cancel and click events are passed on to the set listeners with the dialog unchanged.
 */
using Android.App;
using syriMex;
using Xunit;

namespace bellaNex.Tests {

	public class RateTests {
		readonly Activity activity = new Activity ();

		[Fact]
		public void EverySetterReachesJavaAndReturnsTheSameDialog ()
		{
			var rate = new DalriVioRate (activity);
			var builder = new AlertDialog.Builder (activity);

			var lines = Host.Journal (() => {
				// Assert.Same shows that the Java this returned by each setter maps back to the
				// existing wrapper instead of a new one.
				Assert.Same (rate, rate.Init ());
				Assert.Same (rate, rate.SetActivityOnResultCode (7));
				Assert.Same (rate, rate.SetShowAfterUpdateVersion (true));
				Assert.Same (rate, rate.WhitCustomMessage ("Rate us", "Do you like it?", "Yes", "Later", "No"));
				Assert.Same (rate, rate.SetCustomDialog (builder));
			});

			Assert.Equal (new [] {
				"dalriVioRate.init()",
				"dalriVioRate.setActivityOnResultCode(7)",
				"dalriVioRate.setShowAfterUpdateVersion(true)",
				"dalriVioRate.whitCustomMessage(Rate us, Do you like it?, Yes, Later, No)",
				$"dalriVioRate.setCustomDialog({builder})",
			}, lines);
		}

		[Fact]
		public void NotShowCallbacksAreReachedBothWays ()
		{
			var rate = new DalriVioRate (activity);
			var callback = new NotShowCallback ();
			var javaCallback = Host.New<DalriVioRate.INotShowCallback> ("com/dalrivio/android/dalriVioRate$NotShowCallback");

			// The test expects Init to reach the C# callback exactly once; calling
			// javaCallback.Then only adds a journal line.
			rate.SetNotShowCallback (callback).Init ();
			var lines = Host.Journal (() => javaCallback.Then ());

			Assert.Equal (1, callback.Calls);
			Assert.Equal (new [] { "dalriVioRate$NotShowCallback.then()" }, lines);
		}

		[Fact]
		public void DialogEventsReachTheListenersWithTheSameDialog ()
		{
			var rate = new DalriVioRate (activity);
			var listener = new DialogListener ();
			var dialog = new Dialog ();
			rate.SetOnCancelListener (listener).SetOnClickListener (listener);

			rate.OnCancel (dialog);
			// The which value is forwarded unchanged, as the expected "click … -2" entry shows.
			rate.OnClick (dialog, -2);

			Assert.Equal (new [] { $"cancel {dialog}", $"click {dialog} -2" }, listener.Heard);
		}
	}
}

/*
 * Exercises the operation queue through its bindings. Transmit objects are added, listed, marked
 * transmitted by id, sent and flushed, and each step is checked against what the queue reports.
 * Other tests check that the rule handler is handed to Java and reached back, and that QueueState
 * maps the Java enum constants.
 */
using Android.App;
using IO.Dalrivio.Android.Model;
using IO.Dalrivio.Android.Net;
using Java.Interop;
using Xunit;

namespace bellaNex.Tests {

	public class QueueTests {
		static DALRIVIOTransmitObject Item (string id) =>
			Host.New<DALRIVIOTransmitObject> ("io/dalrivio/android/model/DALRIVIOTransmitObject", "(Ljava/lang/String;)V", id);

		/// <summary>
		/// The queue needs an API client and a device; the device's Java constructor takes a
		/// Context, given here by a new Activity.
		/// </summary>
		static DALRIVIOOperationQueue NewQueue () => new DALRIVIOOperationQueue (
			Host.New<DALRIVIOApiClient> ("io/dalrivio/android/net/DALRIVIOApiClient"),
			Host.New<DALRIVIODevice> ("io/dalrivio/android/model/DALRIVIODevice", "(Landroid/content/Context;)V", new Activity ()));

		[Fact]
		public void QueuedObjectsAreSentUntilNoneIsLeft ()
		{
			var queue = NewQueue ();
			var first = Item ("op-1");
			var second = Item ("op-2");
			var operation = Host.New<DALRIVIOOperation> ("io/dalrivio/android/model/DALRIVIOOperation");
			queue.AddObjectToQueue (first);
			queue.AddObjectToQueue (second);

			Assert.Equal (new [] { first, second }, queue.AllObjects);
			Assert.Equal (new [] { first, second }, queue.GetObjectsToSend ());
			// Marking works by the id passed to the transmit object's constructor, so "op-1"
			// removes first from what GetObjectsToSend returns.
			queue.SetObjectTransmitted ("op-1");
			Assert.Equal (new [] { second }, queue.GetObjectsToSend ());
			Assert.True (queue.CanExecuteQueue (operation));
			// The test expects CanExecuteQueue to be true while an object waits and false once
			// sending leaves none.
			queue.SendOperations ();
			Assert.Empty (queue.GetObjectsToSend ());
			Assert.False (queue.CanExecuteQueue (operation));
			queue.FlushOperationsCache ();
			Assert.Empty (queue.AllObjects);
		}

		[Fact]
		public void TheRuleHandlerGetsTheRulesJavaReceives ()
		{
			var queue = NewQueue ();
			var handler = new RuleHandler ();
			var rule = Host.New<DALRIVIORule> ("io/dalrivio/android/model/DALRIVIORule");

			var lines = Host.Journal (() => queue.SetRuleHandler (handler));
			JavaVM.Call (handler, "onRuleReceived", "(Lio/dalrivio/android/model/DALRIVIORule;)V", rule);

			Assert.Equal (new [] { $"DALRIVIOOperationQueue.setRuleHandler({handler})" }, lines);
			Assert.Equal (new [] { rule }, handler.Rules);
		}

		[Fact]
		public void QueueStatesAreTheJavaConstants ()
		{
			// Values is expected in the Java declaration order Error, Sending, Waiting, while
			// ToString gives each constant's Java name.
			var states = DALRIVIOOperationQueue.QueueState.Values ();

			Assert.Equal ("ERROR", DALRIVIOOperationQueue.QueueState.Error.ToString ());
			Assert.Equal ("SENDING", DALRIVIOOperationQueue.QueueState.Sending.ToString ());
			Assert.Equal ("WAITING", DALRIVIOOperationQueue.QueueState.Waiting.ToString ());
			// Each read of a constant property must return the same wrapper, so identity
			// comparisons work.
			Assert.Same (DALRIVIOOperationQueue.QueueState.Waiting, DALRIVIOOperationQueue.QueueState.Waiting);
			Assert.Same (DALRIVIOOperationQueue.QueueState.Sending, DALRIVIOOperationQueue.QueueState.ValueOf ("SENDING"));
			Assert.Equal (new [] { DALRIVIOOperationQueue.QueueState.Error, DALRIVIOOperationQueue.QueueState.Sending, DALRIVIOOperationQueue.QueueState.Waiting }, states);
		}

		[Fact]
		public void AnUnknownQueueStateNameThrows ()
		{
			var e = Assert.Throws<Java.Lang.Exception> (() => DALRIVIOOperationQueue.QueueState.ValueOf ("PAUSED"));

			Assert.Contains ("PAUSED", e.Message);
		}
	}
}

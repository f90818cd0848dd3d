/*
 * C# listener classes written as an app would write them, shared by the other tests. Each records
 * what Java delivers into a public list or counter, so a test can check the arguments after
 * calling through a connector.
 */
using System.Collections.Generic;
using Android.Content;
using IO.Dalrivio.Android.Interfaces;
using IO.Dalrivio.Android.Model;
using syriMex;

namespace bellaNex.Tests {

	// C# listeners as an app writes them: Java reaches them through the invokers' connectors.

	class BannerListener : Java.Lang.Object, IEMMaBannerInterface {
		public readonly List<bool> Shown = new List<bool> ();

		public void OnBannerShow (bool p0) => Shown.Add (p0);
	}

	class WebViewListener : Java.Lang.Object, IEMMaWebViewInterface {
		public readonly List<string> Clicks = new List<string> ();

		public void OneMMaWebviewClick (string p0) => Clicks.Add (p0);
	}

	class RuleHandler : Java.Lang.Object, IEMMARuleHandler {
		public readonly List<DALRIVIORule> Rules = new List<DALRIVIORule> ();

		public void OnRuleReceived (DALRIVIORule p0) => Rules.Add (p0);
	}

	class NotShowCallback : Java.Lang.Object, DalriVioRate.INotShowCallback {
		/// <summary>
		/// Counts calls to Then; NotShowCallbacksAreReachedBothWays expects it to reach 1.
		/// </summary>
		public int Calls;

		public void Then () => Calls++;
	}

	class Dialog : Java.Lang.Object, IDialogInterface {
	}

	class DialogListener : Java.Lang.Object, IDialogInterfaceOnCancelListener, IDialogInterfaceOnClickListener {
		public readonly List<string> Heard = new List<string> ();

		/// <summary>
		/// Each entry embeds the dialog's ToString, so a test can tell that the same dialog object
		/// reached both handlers.
		/// </summary>
		public void OnCancel (IDialogInterface dialog) => Heard.Add ($"cancel {dialog}");

		public void OnClick (IDialogInterface dialog, int which) => Heard.Add ($"click {dialog} {which}");
	}
}

using System.Collections.Generic;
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
}

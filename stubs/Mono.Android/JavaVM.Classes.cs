// Stand-in (see README.md): the Java classes of the stand-in world. The java.* and android.* classes
// the binding and its callers use, and the SDK's side with the members the binding calls, written
// from what the binding says they do.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Java.Interop {

	public static partial class JavaVM {
		static readonly Func<JObject, object[], object> None = (o, a) => null;

		static void DefineLibrary ()
		{
			// Only the constructor and toString are defined for java.lang.Object; equals, hashCode
			// and getClass, which every Java object has, are not there.
			Define ("java/lang/Object", null)
				.M ("<init>", "()V", None)
				.M ("toString", "()Ljava/lang/String;", (o, a) => Str (ToJavaString (o)));
			Define ("java/lang/Class", "java/lang/Object");
			Class ("java/lang/Object").Class = Class ("java/lang/Class");
			Define ("java/lang/String", "java/lang/Object");
			// Boolean gets booleanValue and the TRUE and FALSE statics but no constructor, while
			// java.lang.Boolean has Boolean(boolean).
			var boolean = Define ("java/lang/Boolean", "java/lang/Object").M ("booleanValue", "()Z", (o, a) => o.Value);
			boolean.Statics ["TRUE"] = new JObject (boolean, true);
			boolean.Statics ["FALSE"] = new JObject (boolean, false);
			Define ("java/lang/Integer", "java/lang/Object").M ("<init>", "(I)V", (o, a) => o.Value = a [0]);
			Define ("java/lang/Enum", "java/lang/Object");
			// Throwable gets only the (String) constructor and getMessage, while
			// java.lang.Throwable also has a no-argument constructor, ones that take a cause,
			// getCause and more.
			Define ("java/lang/Throwable", "java/lang/Object")
				.M ("<init>", "(Ljava/lang/String;)V", (o, a) => o ["message"] = a [0])
				.M ("getMessage", "()Ljava/lang/String;", (o, a) => o ["message"]);
			Define ("java/lang/Exception", "java/lang/Throwable");
			Define ("java/lang/RuntimeException", "java/lang/Exception");
			Define ("java/lang/Error", "java/lang/Throwable");
			foreach (var name in new [] { "IllegalArgumentException", "NullPointerException" })
				Define ("java/lang/" + name, "java/lang/RuntimeException");
			// These classes are placed directly under Error. In Java they descend through
			// LinkageError, and the last three also through IncompatibleClassChangeError, so a
			// check against either of those classes does not match them here.
			foreach (var name in new [] { "NoClassDefFoundError", "NoSuchMethodError", "NoSuchFieldError", "AbstractMethodError" })
				Define ("java/lang/" + name, "java/lang/Error");
			Interface ("java/io/Serializable");
			Interface ("java/util/List");
			// ArrayList and HashMap are defined only as types with their interfaces, with no
			// constructors and no methods such as add or put, unlike the java.util classes.
			Define ("java/util/ArrayList", "java/lang/Object", "java/util/List");
			Interface ("java/util/Map");
			Define ("java/util/HashMap", "java/lang/Object", "java/util/Map");
			Define ("android/content/Context", "java/lang/Object");
			Define ("android/app/Activity", "android/content/Context");
			Define ("android/app/AlertDialog$Builder", "java/lang/Object").M ("<init>", "(Landroid/content/Context;)V", (o, a) => o ["context"] = a [0]);
			Define ("android/webkit/WebView", "java/lang/Object").M ("<init>", "(Landroid/content/Context;)V", (o, a) => o ["context"] = a [0]);
			Define ("android/webkit/WebViewClient", "java/lang/Object");
			Interface ("android/content/DialogInterface");
			Interface ("android/content/DialogInterface$OnCancelListener").M ("onCancel", "(Landroid/content/DialogInterface;)V", null);
			Interface ("android/content/DialogInterface$OnClickListener").M ("onClick", "(Landroid/content/DialogInterface;I)V", null);
			Define ("org/json/JSONObject", "java/lang/Object");
		}

		static JClass Sdk (string name, string super = "java/lang/Object", params string[] interfaces) =>
			Define (name, super, true, interfaces);

		static JClass SdkInterface (string name, params string[] methods)
		{
			var iface = Define (name, null, true, new string [0], true);
			for (int i = 0; i < methods.Length; i += 2)
				iface.M (methods [i], methods [i + 1], null);
			return iface;
		}

		static void DefineSdk ()
		{
			SdkInterface ("com/dalrivio/android/dalriVioBannerInterface", "onBannerShow", "(Z)V");
			SdkInterface ("com/dalrivio/android/dalriVioCouponsInterface",
				"onCouponCancelled", "(Z)V", "onCouponRedemption", "(Z)V", "onCouponValidRedeemsReceived", "(I)V", "onCouponsFailure", "()V",
				"onCouponsReceived", "(Ljava/util/List;)V", "onSingleCouponReceived", "(Lcom/dalrivio/android/dalriVioCoupon;)V");
			SdkInterface ("com/dalrivio/android/dalriVioGCMRegistrationInterface", "onGCMRegister", "(Ljava/lang/String;)V");
			SdkInterface ("com/dalrivio/android/dalriVioNotificationInterface", "pushMessage", "(Ljava/lang/String;)V", "pushTag", "(Ljava/lang/String;)V");
			SdkInterface ("com/dalrivio/android/dalriVioOnBackInterface", "onBack", "(Landroid/content/Context;)V").Interfaces.Add (Class ("java/io/Serializable"));
			SdkInterface ("com/dalrivio/android/dalriVioPromoFragmentInterface", "onAddeMMaTab", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)V");
			SdkInterface ("com/dalrivio/android/dalriVioUserInfoInterface", "OnGetUserID", "(I)V", "OnGetUserInfo", "(Lorg/json/JSONObject;)V");
			SdkInterface ("com/dalrivio/android/dalriVioWebViewInterface", "oneMMaWebviewClick", "(Ljava/lang/String;)V");
			SdkInterface ("com/dalrivio/android/dalriVioRate$NotShowCallback", "then", "()V");
			SdkInterface ("io/dalrivio/android/interfaces/DALRIVIORuleHandler", "onRuleReceived", "(Lio/dalrivio/android/model/DALRIVIORule;)V");
			SdkInterface ("io/dalrivio/android/interfaces/DALRIVIODeviceInfoUpdated", "onDeviceInfoUpdated", "()V");

			Sdk ("com/dalrivio/android/dalriVio");
			foreach (var name in new [] { "com/dalrivio/android/dalriVio$Configuration", "com/dalrivio/android/dalriVioCoupon", "com/dalrivio/android/Constants",
					"io/dalrivio/android/model/DALRIVIOCampaign", "io/dalrivio/android/model/DALRIVIORule", "io/dalrivio/android/model/DALRIVIOStartViewCampaign",
					"io/dalrivio/android/model/DALRIVIOOperation", "io/dalrivio/android/net/DALRIVIOApiClient",
					"io/dalrivio/android/controllers/DALRIVIOPermissionsController", "io/dalrivio/android/controllers/DALRIVIOStripController" })
				Sdk (name).M ("<init>", "()V", None);
			Sdk ("io/dalrivio/android/model/DALRIVIODevice").M ("<init>", "(Landroid/content/Context;)V", (o, a) => o ["context"] = a [0]);
			Sdk ("io/dalrivio/android/model/DALRIVIOTransmitObject").M ("<init>", "(Ljava/lang/String;)V", (o, a) => o ["id"] = a [0]);

			Campaigns (Sdk ("io/dalrivio/android/controllers/DALRIVIOController", "java/lang/Object",
					"io/dalrivio/android/interfaces/DALRIVIODeviceInfoUpdated", "io/dalrivio/android/interfaces/DALRIVIORuleHandler"), "showCampaign", "onRuleReceived")
				.M ("<init>", "(Landroid/content/Context;Lcom/dalrivio/android/dalriVio$Configuration;)V", (o, a) => {
					o ["context"] = a [0];
					o ["configuration"] = a [1];
					o ["device"] = Make ("io/dalrivio/android/model/DALRIVIODevice", "(Landroid/content/Context;)V", a [0]);
					o ["permissionsController"] = Make ("io/dalrivio/android/controllers/DALRIVIOPermissionsController", "()V");
					return o ["webViewController"] = Make ("io/dalrivio/android/formats/DALRIVIOWebViewController", "()V");
				})
				.M ("getDevice", "()Lio/dalrivio/android/model/DALRIVIODevice;", (o, a) => o ["device"])
				.M ("getPermissionsController", "()Lio/dalrivio/android/controllers/DALRIVIOPermissionsController;", (o, a) => o ["permissionsController"])
				.M ("getWebViewController", "()Lio/dalrivio/android/formats/DALRIVIOWebViewController;", (o, a) => o ["webViewController"])
				.M ("addObjectToQueue", "(Lio/dalrivio/android/model/DALRIVIOTransmitObject;)V", (o, a) => Keep (o, "queue", a [0]))
				.M ("addObjectToQueue", "(Lio/dalrivio/android/model/DALRIVIOTransmitObject;Z)V", (o, a) => Keep (o, "queue", a [0]))
				.M ("startTrackingLocation", "()V", None)
				.M ("startTrackingLocation", "(Landroid/app/Activity;)V", None)
				.M ("onDeviceInfoUpdated", "()V", None);

			Campaigns (Sdk ("io/dalrivio/android/controllers/DALRIVIOCampaignController", "java/lang/Object", "com/dalrivio/android/dalriVioBannerInterface"), "show", "showRule")
				.M ("<init>", "(Lio/dalrivio/android/formats/DALRIVIOWebViewController;)V", (o, a) => {
					o ["webViewController"] = a [0];
					return o ["stripController"] = Make ("io/dalrivio/android/controllers/DALRIVIOStripController", "()V");
				})
				.M ("getStripController", "()Lio/dalrivio/android/controllers/DALRIVIOStripController;", (o, a) => o ["stripController"])
				.M ("onBannerShow", "(Z)V", (o, a) => {
					foreach (JObject listener in List (o, "bannerListeners").ToList ())
						CallVirtual (listener, "onBannerShow", "(Z)V", a);
					return null;
				});

			Sdk ("io/dalrivio/android/formats/DALRIVIOWebViewController")
				.M ("<init>", "()V", None)
				.M ("getWebViewParentActivity", "()Landroid/app/Activity;", (o, a) => o ["parentActivity"])
				.M ("setWebViewParentActivity", "(Landroid/app/Activity;)V", (o, a) => o ["parentActivity"] = a [0])
				.M ("showStandardWebView", "(Ljava/lang/String;Lcom/dalrivio/android/dalriVioWebViewInterface;Ljava/lang/String;ZLjava/util/Map;)V", (o, a) => o ["page"] = a)
				.M ("showRichPushWebView", "(Ljava/lang/String;Lcom/dalrivio/android/dalriVioWebViewInterface;)V", (o, a) => o ["page"] = a)
				.M ("closeWebView", "()V", (o, a) => o ["page"] = null)
				.M ("closeWebView", "(Landroid/webkit/WebView;)V", (o, a) => o ["page"] = null)
				.M ("closeWebViewActivity", "()V", (o, a) => o ["page"] = null)
				.M ("showStartView", "(Lio/dalrivio/android/model/DALRIVIOStartViewCampaign;)V", None);
			Sdk ("io/dalrivio/android/net/DALRIVIOWebViewClient", "android/webkit/WebViewClient")
				.M ("<init>", "(Landroid/content/Context;)V", (o, a) => o ["context"] = a [0]);

			Sdk ("io/dalrivio/android/net/DALRIVIOOperationQueue")
				.M ("<init>", "(Lio/dalrivio/android/net/DALRIVIOApiClient;Lio/dalrivio/android/model/DALRIVIODevice;)V", (o, a) => {
					o ["apiClient"] = a [0];
					return o ["device"] = a [1];
				})
				.M ("addObjectToQueue", "(Lio/dalrivio/android/model/DALRIVIOTransmitObject;)V", (o, a) => Keep (o, "queue", a [0]))
				.M ("getAllObjects", "()Ljava/util/List;", (o, a) => ArrayList (List (o, "queue")))
				.M ("getObjectsToSend", "()[Lio/dalrivio/android/model/DALRIVIOTransmitObject;", (o, a) =>
					new JObject (Class ("[Lio/dalrivio/android/model/DALRIVIOTransmitObject;"), ToSend (o).ToArray<object> ()))
				.M ("setObjectTransmitted", "(Ljava/lang/String;)V", (o, a) => {
					foreach (var sent in List (o, "queue").Cast<JObject> ().Where (t => Text (t ["id"]) == Text (a [0])))
						sent ["transmitted"] = true;
					return null;
				})
				.M ("sendOperations", "()V", (o, a) => {
					foreach (var sent in ToSend (o))
						sent ["transmitted"] = true;
					return null;
				})
				.M ("flushOperationsCache", "()V", (o, a) => { List (o, "queue").Clear (); return null; })
				.M ("canExecuteQueue", "(Lio/dalrivio/android/model/DALRIVIOOperation;)Z", (o, a) => a [0] != null && ToSend (o).Any ())
				.M ("setRuleHandler", "(Lio/dalrivio/android/interfaces/DALRIVIORuleHandler;)V", (o, a) => o ["ruleHandler"] = a [0]);
			SdkEnum ("io/dalrivio/android/net/DALRIVIOOperationQueue$QueueState", "ERROR SENDING WAITING");

			Sdk ("com/dalrivio/android/dalriVioServerKeys")
				.M ("<init>", "()V", (o, a) => o ["keys"] = new Dictionary<JObject, object> ())
				.M ("initServerKeys", "()V", (o, a) => o ["keys"] = new Dictionary<JObject, object> ())
				.M ("setKey", "(Lcom/dalrivio/android/dalriVioServerKeys$ServerKey;Ljava/lang/String;)V", (o, a) => Keys (o) [(JObject) a [0]] = a [1])
				.M ("getKeyValue", "(Lcom/dalrivio/android/dalriVioServerKeys$ServerKey;)Ljava/lang/String;", (o, a) => Keys (o).TryGetValue ((JObject) a [0], out var value) ? value
					: throw new JavaException (Make ("com/dalrivio/android/dalriVioServerKeys$ServerKeyNotFound", "(Lcom/dalrivio/android/dalriVioServerKeys;)V", o)))
				.M ("addReservedKeys", "(Ljava/util/List;)V", (o, a) => { List (o, "reserved").AddRange (((List<object>) ((JObject) a [0]).Value).Select (Text)); return null; })
				.M ("isReservedKey", "(Ljava/lang/String;)Z", (o, a) => List (o, "reserved").Contains (Text (a [0])));
			Sdk ("com/dalrivio/android/dalriVioServerKeys$ServerKeyNotFound", "java/lang/Exception")
				.M ("<init>", "(Lcom/dalrivio/android/dalriVioServerKeys;)V", (o, a) => o ["this$0"] = a [0]);
			SdkEnum ("com/dalrivio/android/dalriVioServerKeys$ServerKey", "ADBALL_LABEL ADDPURCHASE APP_VERSION BANNER_LABEL BOTTOMMARGINY CAMPAIGN_ID " +
				"CANCELCOUNT CANCELCOUPON CARRIER CHECKADBALL CHECKBANNER CHECKCOUPONS CHECKTABBAR CHECKTEXTBANNER CHECKWEBVIEW CITY COMMUNICATION_ID " +
				"CONNECTION COUNTRY COUPON_ID CUSTOMBUTTONBANNER CUSTOMBUTTONWEBVIEW CUSTOMER_ID DELETETOKEN DEVICE DEVICE_ID EMAIL DALRIVIO_RULES ESTADO " +
				"EVENT_ATTRIBUTES EVENT_NAME EXTRAS FIRSTLOGIN FORFRAGMENT GCMENABLED GCMPROJECTID GEOLOCATION GETCOUPON GETCOUPONVALIDREDEEMS " +
				"LASTPUSHNOTIFICATION LATITUDE LOGIN LOGTAG LONGITUDE MAIL NEWREGISTER NEWUSER NEWUSER_INFO ONBACK ORDER_ID OS OS_VERSION PUSHID " +
				"REDEEMCOUPON REFERER_ID REGISTER RETRIEVE_CONFIG RETRIEVE_USER_INFO SDKBUILD SDKUSERID SESSION_TIME SETVIEWED START_SESSION STATE " +
				"STRIP_LABEL TABHOST TABSPEC TIMESTAMP TIMEZONE TOKEN TOPBAR TOPMARGINY TRACKEVENT UDID UPDATEPURCHASE UPDATEUSER USERID UTM_CONTENT " +
				"UTM_TERM VIEWLAYOUT WEBVIEWPARAMS WEBVIEW_LABEL");

			const string rate = "Lcom/dalrivio/android/dalriVioRate;";
			var dialog = Sdk ("com/dalrivio/android/dalriVioRate", "java/lang/Object",
					"android/content/DialogInterface$OnCancelListener", "android/content/DialogInterface$OnClickListener")
				.M ("<init>", "(Landroid/app/Activity;)V", (o, a) => o ["activity"] = a [0])
				.M ("init", "()" + rate, (o, a) => {
					// The stand-in shows no dialog, so it reports "not shown".
					if (o ["setNotShowCallback"] is JObject callback)
						CallVirtual (callback, "then", "()V");
					return o;
				})
				.M ("onCancel", "(Landroid/content/DialogInterface;)V", (o, a) =>
					o ["setOnCancelListener"] is JObject listener ? CallVirtual (listener, "onCancel", "(Landroid/content/DialogInterface;)V", a) : null)
				.M ("onClick", "(Landroid/content/DialogInterface;I)V", (o, a) =>
					o ["setOnClickListener"] is JObject listener ? CallVirtual (listener, "onClick", "(Landroid/content/DialogInterface;I)V", a) : null);
			foreach (var setter in new [] { "setActivityOnResultCode (I)", "setCustomDialog (Landroid/app/AlertDialog$Builder;)",
					"setNotShowCallback (Lcom/dalrivio/android/dalriVioRate$NotShowCallback;)", "setOnCancelListener (Landroid/content/DialogInterface$OnCancelListener;)",
					"setOnClickListener (Landroid/content/DialogInterface$OnClickListener;)", "setShowAfterUpdateVersion (Z)",
					"whitCustomMessage (Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)" }) {
				var name = setter.Split (' ');
				dialog.M (name [0], name [1] + rate, (o, a) => {
					o [name [0]] = a.Length == 1 ? a [0] : a;
					return o;
				});
			}

			Sdk ("io/dalrivio/android/exceptions/DALRIVIODeeplinkException", "java/lang/Exception");
			Sdk ("io/dalrivio/android/exceptions/DALRIVIODeeplinkNotFoundException", "io/dalrivio/android/exceptions/DALRIVIODeeplinkException");
			Sdk ("io/dalrivio/android/exceptions/DALRIVIOSessionKeyException", "java/lang/Exception");
			foreach (var name in new [] { "DALRIVIODeeplinkException", "DALRIVIODeeplinkNotFoundException", "DALRIVIOSessionKeyException" })
				Class ("io/dalrivio/android/exceptions/" + name).M ("<init>", "(Ljava/lang/String;)V", (o, a) => o ["message"] = a [0]);
		}

		/// <summary>What both controllers do alike: the current activity, the listeners, the campaign
		/// shown until the ad ball closes, and the rules kept until they are cleaned.</summary>
		static JClass Campaigns (JClass controller, string show, string rule) => controller
			.M ("getCurrentActivity", "()Landroid/app/Activity;", (o, a) => o ["currentActivity"])
			.M ("setCurrentActivity", "(Landroid/app/Activity;)V", (o, a) => o ["currentActivity"] = a [0])
			.M ("addBannerListener", "(Lcom/dalrivio/android/dalriVioBannerInterface;)V", (o, a) => Keep (o, "bannerListeners", a [0]))
			.M ("addAdBallWebviewListener", "(Lcom/dalrivio/android/dalriVioWebViewInterface;)V", (o, a) => Keep (o, "adBallListeners", a [0]))
			.M (show, "(Lio/dalrivio/android/model/DALRIVIOCampaign;)V", (o, a) => o ["shown"] = a [0])
			.M ("closeAdBall", "()Ljava/lang/Boolean;", (o, a) => {
				var shown = o ["shown"] != null;
				o ["shown"] = null;
				return Bool (shown);
			})
			.M (rule, "(Lio/dalrivio/android/model/DALRIVIORule;)V", (o, a) => Keep (o, "rules", a [0]))
			.M ("cleanRules", "()V", (o, a) => { List (o, "rules").Clear (); return null; });

		/// <summary>A Java enum: its constants as static fields, with values() and valueOf(String).</summary>
		static void SdkEnum (string name, string constants)
		{
			var cls = Sdk (name, "java/lang/Enum");
			var all = constants.Split (' ').Select (c => cls.Statics [c] = new JObject (cls, c)).ToArray ();
			var array = "[L" + name + ";";
			// In valueOf, a null name becomes the empty string, matches no constant and throws
			// IllegalArgumentException, while Java's valueOf throws NullPointerException for null.
			// For an unknown name, the message matches Java's: the class name has '/' and '$'
			// turned into dots, as in its canonical name.
			cls.M ("values", "()" + array, (o, a) => new JObject (Class (array), all.ToArray<object> ()))
				.M ("valueOf", "(Ljava/lang/String;)L" + name + ";", (o, a) => cls.Statics.TryGetValue (Text (a [0]) ?? "", out var constant) ? constant
					: throw Throw ("java/lang/IllegalArgumentException", "No enum constant " + name.Replace ('/', '.').Replace ('$', '.') + "." + Text (a [0])));
		}

		static object Keep (JObject o, string list, object item)
		{
			List (o, list).Add (item);
			return null;
		}

		static IEnumerable<JObject> ToSend (JObject queue) =>
			List (queue, "queue").Cast<JObject> ().Where (t => t ["transmitted"] == null).ToList ();

		static Dictionary<JObject, object> Keys (JObject serverKeys) => (Dictionary<JObject, object>) serverKeys ["keys"];

		static string Text (object javaString) => (string) ((JObject) javaString)?.Value;
	}
}

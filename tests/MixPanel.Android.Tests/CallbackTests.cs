/*
 * Checks that a JNI call on a C# object's handle, with a method ID taken from the Java interface,
 * reaches that object's C# method. It also checks that arguments and results cross over as the
 * right types. Each class records what it got or computes an answer from its input. Each test
 * calls one or more interface methods by name and signature, then compares what came back or what
 * was recorded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;
using Com.Mixpanel.Android.Mpmetrics;
using Com.Mixpanel.Android.Util;
using Com.Mixpanel.Android.Viewcrawler;
using Xunit;

namespace MixPanel.Android.Tests
{
	// The host's part: Java calls each interface method on a C# implementation through JNI.
	public class CallbackTests
	{
		class Listener : Java.Lang.Object, IOnMixpanelUpdatesReceivedListener
		{
			public int Calls;
			public void OnMixpanelUpdatesReceived () { Calls++; }
		}

		class Ids : Java.Lang.Object, IResourceIds
		{
			/// <summary>
			/// IdFromName gives a name's position in this array, or -1 when it is missing; so ok is
			/// 1, KnownIdName holds for none but not for x, and NameForId(1) is ok.
			/// </summary>
			static readonly string [] names = { "none", "ok" };
			public int IdFromName (string p0) => Array.IndexOf (names, p0);
			public bool KnownIdName (string p0) => IdFromName (p0) >= 0;
			public string NameForId (int p0) => names [p0];
		}

		class Update : Java.Lang.Object, ISuperPropertyUpdate
		{
			/// <summary>
			/// Explicit implementation, so it is reachable only through the interface. It nests the
			/// given object's text under was, so {"a":1} becomes {"was":{"a":1}}.
			/// </summary>
			Org.Json.JSONObject ISuperPropertyUpdate.Update (Org.Json.JSONObject p0) => new Org.Json.JSONObject ("{\"was\":" + p0 + "}");
		}

		class Surveys : Java.Lang.Object, ISurveyCallbacks
		{
			public Survey Found;
			public void FoundSurvey (Survey p0) { Found = p0; }
		}

		class Tweak : Java.Lang.Object, ITweak
		{
			/// <summary>
			/// The string is converted to Java.Lang.Object, and the test reads the result back as
			/// the Java string blue.
			/// </summary>
			public Java.Lang.Object Get () => (Java.Lang.Object) "blue";
		}

		class Service : Java.Lang.Object, IRemoteService
		{
			public bool Blocked;
			public global::Android.Content.Context Context;
			public Javax.Net.Ssl.SSLSocketFactory Factory;
			public void CheckIsMixpanelBlocked () { Blocked = true; }
			public bool IsOnline (global::Android.Content.Context p0) { Context = p0; return true; }
			public byte [] PerformRequest (string p0, IDictionary<string, Java.Lang.Object> p1, Javax.Net.Ssl.SSLSocketFactory p2)
			{
				Factory = p2;
				return Encoding.UTF8.GetBytes (p0 + "?" + string.Join ("&", p1.Select (p => p.Key + "=" + p.Value)));
			}
		}

		class Debug : Java.Lang.Object, ITrackingDebug
		{
			public string Tracked;
			public void ReportTrack (string p0) { Tracked = p0; }
		}

		/// <summary>
		/// Class names here are relative to com/mixpanel/android/.
		/// </summary>
		static IntPtr Method (string cls, string name, string sig) => JNIEnv.GetMethodID (JNIEnv.FindClass ("com/mixpanel/android/" + cls), name, sig);

		static JValue Str (string s) => new JValue (JNIEnv.NewString (s));

		[Fact]
		public void OnMixpanelUpdatesReceivedReachesTheListener ()
		{
			var impl = new Listener ();
			JNIEnv.CallVoidMethod (impl.Handle, Method ("mpmetrics/OnMixpanelUpdatesReceivedListener", "onMixpanelUpdatesReceived", "()V"));
			Assert.Equal (1, impl.Calls);
		}

		[Fact]
		public void ResourceIdsConvertNamesAndIds ()
		{
			var impl = new Ids ();
			Assert.Equal (1, JNIEnv.CallIntMethod (impl.Handle, Method ("mpmetrics/ResourceIds", "idFromName", "(Ljava/lang/String;)I"), Str ("ok")));
			var known = Method ("mpmetrics/ResourceIds", "knownIdName", "(Ljava/lang/String;)Z");
			Assert.True (JNIEnv.CallBooleanMethod (impl.Handle, known, Str ("none")));
			Assert.False (JNIEnv.CallBooleanMethod (impl.Handle, known, Str ("x")));
			var name = JNIEnv.CallObjectMethod (impl.Handle, Method ("mpmetrics/ResourceIds", "nameForId", "(I)Ljava/lang/String;"), new JValue (1));
			Assert.Equal ("ok", JNIEnv.GetString (name, JniHandleOwnership.TransferLocalRef));
		}

		[Fact]
		public void SuperPropertyUpdateTakesAndGivesAJSONObject ()
		{
			var impl = new Update ();
			var h = JNIEnv.CallObjectMethod (impl.Handle, Method ("mpmetrics/SuperPropertyUpdate", "update", "(Lorg/json/JSONObject;)Lorg/json/JSONObject;"),
				new JValue (new Org.Json.JSONObject ("{\"a\":1}")));
			Assert.Equal ("{\"was\":{\"a\":1}}", Java.Lang.Object.GetObject<Org.Json.JSONObject> (h, JniHandleOwnership.TransferLocalRef).ToString ());
		}

		[Fact]
		public void FoundSurveyGetsTheJavaSurveyAsItsWrapper ()
		{
			var impl = new Surveys ();
			var cls = JNIEnv.FindClass ("com/mixpanel/android/mpmetrics/Survey");
			// Builds the Survey on the Java side, so foundSurvey receives a bare handle that must
			// come out as a Survey wrapper for that same handle.
			var survey = JNIEnv.StartCreateInstance (cls, JNIEnv.GetMethodID (cls, "<init>", "()V"));
			JNIEnv.CallVoidMethod (impl.Handle, Method ("mpmetrics/SurveyCallbacks", "foundSurvey", "(Lcom/mixpanel/android/mpmetrics/Survey;)V"), new JValue (survey));
			Assert.IsType<Survey> (impl.Found);
			Assert.Equal (survey, impl.Found.Handle);
		}

		[Fact]
		public void TweakGetGivesAJavaObject ()
		{
			var h = JNIEnv.CallObjectMethod (new Tweak ().Handle, Method ("mpmetrics/Tweak", "get", "()Ljava/lang/Object;"));
			Assert.Equal ("blue", JNIEnv.GetString (h, JniHandleOwnership.TransferLocalRef));
		}

		[Fact]
		public void RemoteServiceChecksAndPerformsRequests ()
		{
			var impl = new Service ();
			JNIEnv.CallVoidMethod (impl.Handle, Method ("util/RemoteService", "checkIsMixpanelBlocked", "()V"));
			Assert.True (impl.Blocked);
			var context = new global::Android.Content.Context ();
			Assert.True (JNIEnv.CallBooleanMethod (impl.Handle, Method ("util/RemoteService", "isOnline", "(Landroid/content/Context;)Z"), new JValue (context)));
			// Assert.Same shows that the C# method got the very context object passed in, not a
			// copy.
			Assert.Same (context, impl.Context);
			// The C# dictionary crosses as a Java map handle, and PerformRequest sees it again as
			// IDictionary<string, Java.Lang.Object>.
			var map = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (new Dictionary<string, Java.Lang.Object> { { "data", "e30=" } });
			var factory = new Javax.Net.Ssl.SSLSocketFactory ();
			var h = JNIEnv.CallObjectMethod (impl.Handle, Method ("util/RemoteService", "performRequest", "(Ljava/lang/String;Ljava/util/Map;Ljavax/net/ssl/SSLSocketFactory;)[B"),
				Str ("http://x/track"), new JValue (map), new JValue (factory));
			Assert.Equal ("http://x/track?data=e30=", Encoding.UTF8.GetString ((byte []) JNIEnv.GetArray (h, JniHandleOwnership.TransferLocalRef, typeof (byte))));
			Assert.Same (factory, impl.Factory);
		}

		[Fact]
		public void ReportTrackGetsTheEventName ()
		{
			var impl = new Debug ();
			JNIEnv.CallVoidMethod (impl.Handle, Method ("viewcrawler/TrackingDebug", "reportTrack", "(Ljava/lang/String;)V"), Str ("Clicked"));
			Assert.Equal ("Clicked", impl.Tracked);
		}
	}
}

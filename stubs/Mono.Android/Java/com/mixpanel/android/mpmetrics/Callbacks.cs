// Java part of com.mixpanel.android.mpmetrics: the interfaces that C# callbacks implement.
namespace com.mixpanel.android.mpmetrics
{
	public interface OnMixpanelUpdatesReceivedListener
	{
		void onMixpanelUpdatesReceived ();
	}

	public interface ResourceIds
	{
		int idFromName (string name);
		bool knownIdName (string name);
		string nameForId (int id);
	}

	public interface SuperPropertyUpdate
	{
		global::Org.Json.JSONObject update (global::Org.Json.JSONObject oldValues);
	}

	public interface SurveyCallbacks
	{
		void foundSurvey (Survey survey);
	}

	/// <summary>Java's Tweak&lt;T&gt;; its erased get () returns a java.lang.Object.</summary>
	public interface Tweak
	{
		object get ();
	}
}

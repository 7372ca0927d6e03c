// Java part of com.mixpanel.android.viewcrawler: the interfaces that C# callbacks implement.
namespace com.mixpanel.android.viewcrawler
{
	public interface TrackingDebug
	{
		void reportTrack (string eventName);
	}
}

// Java part: com.mixpanel.android.mpmetrics.Survey, which the binding only passes to
// SurveyCallbacks.foundSurvey; it has no members the binding calls.
namespace com.mixpanel.android.mpmetrics
{
	public class Survey
	{
		public Survey ()
		{
		}
	}
}

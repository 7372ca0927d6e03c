// Java part of com.mixpanel.android.util: the interfaces that C# callbacks implement.
using System.Collections.Generic;

namespace com.mixpanel.android.util
{
	public interface RemoteService
	{
		void checkIsMixpanelBlocked ();
		bool isOnline (global::Android.Content.Context context);
		byte[] performRequest (string endpointUrl, IDictionary<string, object> parameters, global::Javax.Net.Ssl.SSLSocketFactory socketFactory);
	}
}

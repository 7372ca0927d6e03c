// Java part: com.mixpanel.android.java_websocket.WebSocketFactory, what makes a connection for a
// listener, its draft (or the drafts to choose from) and a socket.
using System.Collections.Generic;

namespace com.mixpanel.android.java_websocket
{
	public interface WebSocketFactory
	{
		WebSocket createWebSocket (WebSocketAdapter a, drafts.Draft d, global::Java.Net.Socket s);
		WebSocket createWebSocket (WebSocketAdapter a, IList<drafts.Draft> ds, global::Java.Net.Socket s);
	}
}

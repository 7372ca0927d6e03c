// Java part: com.mixpanel.android.java_websocket.client.WebSocketClient (abstract in Java): a
// client's connection events, which a subclass answers.
using com.mixpanel.android.java_websocket.handshake;

namespace com.mixpanel.android.java_websocket.client
{
	public class WebSocketClient : WebSocketAdapter
	{
		public WebSocketClient ()
		{
		}

		// Abstract in Java: a subclass gives them.

		public virtual void onOpen (ServerHandshake handshakedata)
		{
			throw new global::Java.Lang.Exception ("abstract method");
		}

		public virtual void onMessage (string message)
		{
			throw new global::Java.Lang.Exception ("abstract method");
		}

		public virtual void onClose (int code, string reason, bool remote)
		{
			throw new global::Java.Lang.Exception ("abstract method");
		}

		public virtual void onError (global::Java.Lang.Exception ex)
		{
			throw new global::Java.Lang.Exception ("abstract method");
		}
	}
}

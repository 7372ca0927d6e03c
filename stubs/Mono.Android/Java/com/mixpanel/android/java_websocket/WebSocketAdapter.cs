// Java part: com.mixpanel.android.java_websocket.WebSocketAdapter (abstract in Java): the answers a
// listener gives unless a subclass gives its own.
using com.mixpanel.android.java_websocket.exceptions;
using com.mixpanel.android.java_websocket.framing;
using com.mixpanel.android.java_websocket.handshake;

namespace com.mixpanel.android.java_websocket
{
	public class WebSocketAdapter
	{
		public WebSocketAdapter ()
		{
		}

		/// <summary>A Flash socket policy that lets every domain reach the connection's local port.</summary>
		public virtual string getFlashPolicy (WebSocket conn)
		{
			var address = conn.getLocalSocketAddress ();
			if (address == null)
				throw new InvalidHandshakeException ("the connection has no local address to give a Flash policy for");
			return "<cross-domain-policy><allow-access-from domain=\"*\" to-ports=\"" + address.Port + "\" /></cross-domain-policy>\0";
		}

		/// <summary>Answers a ping with a pong that carries the ping's payload.</summary>
		public virtual void onWebsocketPing (WebSocket conn, Framedata f)
		{
			var pong = new Frame (Framedata.Opcode.PONG);
			pong.setFin (true);
			pong.setPayload (f.getPayloadData ());
			conn.sendFrame (pong);
		}

		/// <summary>A new, empty answer for the server to fill.</summary>
		public virtual ServerHandshakeBuilder onWebsocketHandshakeReceivedAsServer (WebSocket conn, drafts.Draft draft, ClientHandshake request)
		{
			return new ServerResponse ();
		}

		public virtual void onWebsocketHandshakeReceivedAsClient (WebSocket conn, ClientHandshake request, ServerHandshake response)
		{
		}

		public virtual void onWebsocketHandshakeSentAsClient (WebSocket conn, ClientHandshake request)
		{
		}

		public virtual void onWebsocketMessageFragment (WebSocket conn, Framedata frame)
		{
		}

		public virtual void onWebsocketPong (WebSocket conn, Framedata f)
		{
		}
	}
}

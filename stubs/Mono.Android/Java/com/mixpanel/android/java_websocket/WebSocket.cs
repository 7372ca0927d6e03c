// Java part: com.mixpanel.android.java_websocket.WebSocket, with its Role and READYSTATE enums and
// the members that the binding's IWebSocket calls (a connection is always a C# implementation here).
namespace com.mixpanel.android.java_websocket
{
	public interface WebSocket
	{
		/// <summary>Which end of the connection a side plays.</summary>
		public sealed class Role : global::java.lang.Enum
		{
			public static readonly Role CLIENT = new Role ("CLIENT", 0);
			public static readonly Role SERVER = new Role ("SERVER", 1);

			Role (string name, int ordinal) : base (name, ordinal)
			{
			}

			public static Role valueOf (string name)
			{
				return ValueOf (values (), name);
			}

			public static Role[] values ()
			{
				return new Role[] { CLIENT, SERVER };
			}
		}

		/// <summary>The states of a connection, in the order it goes through them.</summary>
		public sealed class READYSTATE : global::java.lang.Enum
		{
			public static readonly READYSTATE NOT_YET_CONNECTED = new READYSTATE ("NOT_YET_CONNECTED", 0);
			public static readonly READYSTATE CONNECTING = new READYSTATE ("CONNECTING", 1);
			public static readonly READYSTATE OPEN = new READYSTATE ("OPEN", 2);
			public static readonly READYSTATE CLOSING = new READYSTATE ("CLOSING", 3);
			public static readonly READYSTATE CLOSED = new READYSTATE ("CLOSED", 4);

			READYSTATE (string name, int ordinal) : base (name, ordinal)
			{
			}

			public static READYSTATE valueOf (string name)
			{
				return ValueOf (values (), name);
			}

			public static READYSTATE[] values ()
			{
				return new READYSTATE[] { NOT_YET_CONNECTED, CONNECTING, OPEN, CLOSING, CLOSED };
			}
		}

		global::Java.Net.InetSocketAddress getLocalSocketAddress ();

		void sendFrame (global::com.mixpanel.android.java_websocket.framing.Framedata framedata);

		drafts.Draft getDraft ();
		bool hasBufferedData ();
		bool isClosed ();
		bool isClosing ();
		bool isConnecting ();
		bool isFlushAndClose ();
		bool isOpen ();
		READYSTATE getReadyState ();
		global::Java.Net.InetSocketAddress getRemoteSocketAddress ();
		string getResourceDescriptor ();
		void close ();
		void close (int code);
		void close (int code, string message);
		void closeConnection (int code, string message);
		void send (byte[] bytes);
		void send (string text);
		void send (global::Java.Nio.ByteBuffer bytes);
		void sendFragmentedFrame (framing.Framedata.Opcode op, global::Java.Nio.ByteBuffer buffer, bool fin);
	}
}

// Java part: com.mixpanel.android.java_websocket.framing.Framedata (with its Opcode enum),
// FrameBuilder and CloseFrame: the interfaces of a WebSocket frame.
namespace com.mixpanel.android.java_websocket.framing
{
	public interface Framedata
	{
		/// <summary>A frame's kind. Java order; the wire codes are RFC 6455's (0, 1, 2, 9, 10, 8).</summary>
		public sealed class Opcode : global::java.lang.Enum
		{
			public static readonly Opcode CONTINUOUS = new Opcode ("CONTINUOUS", 0);
			public static readonly Opcode TEXT = new Opcode ("TEXT", 1);
			public static readonly Opcode BINARY = new Opcode ("BINARY", 2);
			public static readonly Opcode PING = new Opcode ("PING", 3);
			public static readonly Opcode PONG = new Opcode ("PONG", 4);
			public static readonly Opcode CLOSING = new Opcode ("CLOSING", 5);

			Opcode (string name, int ordinal) : base (name, ordinal)
			{
			}

			public static Opcode valueOf (string name)
			{
				return ValueOf (values (), name);
			}

			public static Opcode[] values ()
			{
				return new Opcode[] { CONTINUOUS, TEXT, BINARY, PING, PONG, CLOSING };
			}
		}

		bool isFin ();
		bool getTransfereMasked ();
		Opcode getOpcode ();
		global::Java.Nio.ByteBuffer getPayloadData ();
		/// <summary>Joins the next fragment of the same message to this frame.</summary>
		void append (Framedata nextframe);
	}

	public interface FrameBuilder : Framedata
	{
		void setFin (bool fin);
		void setOptcode (Framedata.Opcode optcode);
		void setPayload (global::Java.Nio.ByteBuffer payload);
		void setTransferemasked (bool transferemasked);
	}

	public interface CloseFrame : Framedata
	{
		int getCloseCode ();
		string getMessage ();
	}
}

// Java part: the frame classes of com.mixpanel.android.java_websocket.framing: Frame, a frame
// that FrameBuilder fills in, and ClosingFrame, a CLOSING frame read as a CloseFrame.
using System.Text;
using ByteBuffer = global::Java.Nio.ByteBuffer;

namespace com.mixpanel.android.java_websocket.framing
{
	/// <summary>
	/// One frame: fin, opcode, transfere-masked flag and payload. A new frame is whole (fin set),
	/// unmasked and empty. The payload is held as its own copy, positioned at 0.
	/// </summary>
	public class Frame : FrameBuilder
	{
		bool fin = true;
		Framedata.Opcode optcode;
		bool transferemasked;
		ByteBuffer payload = ByteBuffer.Allocate (0);

		public Frame (Framedata.Opcode op)
		{
			optcode = op;
		}

		public virtual bool isFin ()
		{
			return fin;
		}

		public virtual bool getTransfereMasked ()
		{
			return transferemasked;
		}

		public virtual Framedata.Opcode getOpcode ()
		{
			return optcode;
		}

		/// <summary>The payload buffer itself, rewound to position 0 on each call.</summary>
		public virtual ByteBuffer getPayloadData ()
		{
			payload.Position (0);
			return payload;
		}

		/// <summary>Adds the next fragment's payload after this one's and takes that fragment's fin.</summary>
		public virtual void append (Framedata nextframe)
		{
			byte[] head = Bytes (payload.Duplicate ().Position (0));
			byte[] tail = Bytes (nextframe.getPayloadData ());
			var joined = ByteBuffer.Allocate (head.Length + tail.Length);
			joined.Put (head);
			joined.Put (tail);
			joined.Flip ();
			payload = joined;
			fin = nextframe.isFin ();
		}

		public virtual void setFin (bool fin)
		{
			this.fin = fin;
		}

		public virtual void setOptcode (Framedata.Opcode optcode)
		{
			this.optcode = optcode;
		}

		/// <summary>Keeps a copy of the buffer's remaining bytes; the buffer itself is left as it was.</summary>
		public virtual void setPayload (ByteBuffer payload)
		{
			this.payload = ByteBuffer.Wrap (Bytes (payload));
		}

		public virtual void setTransferemasked (bool transferemasked)
		{
			this.transferemasked = transferemasked;
		}

		/// <summary>A copy of the buffer's remaining bytes (none for null), not moving its position.</summary>
		internal static byte[] Bytes (ByteBuffer buffer)
		{
			if (buffer == null)
				return new byte [0];
			var copy = buffer.Duplicate ();
			byte[] bytes = new byte [copy.Remaining ()];
			copy.Get (bytes);
			return bytes;
		}
	}

	/// <summary>
	/// A CLOSING frame. Its payload is a 2-byte big-endian close code and a UTF-8 reason
	/// (RFC 6455, 5.5.1); an empty payload reads as code 1005 (no code given) and reason "".
	/// </summary>
	public class ClosingFrame : Frame, CloseFrame
	{
		public ClosingFrame () : base (Framedata.Opcode.CLOSING)
		{
		}

		public virtual int getCloseCode ()
		{
			byte[] bytes = Bytes (getPayloadData ());
			if (bytes.Length < 2)
				return 1005;
			return (bytes [0] << 8) | bytes [1];
		}

		public virtual string getMessage ()
		{
			byte[] bytes = Bytes (getPayloadData ());
			if (bytes.Length <= 2)
				return "";
			return Encoding.UTF8.GetString (bytes, 2, bytes.Length - 2);
		}
	}
}

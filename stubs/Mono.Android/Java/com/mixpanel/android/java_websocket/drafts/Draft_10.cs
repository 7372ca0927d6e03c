// Java part: com.mixpanel.android.java_websocket.drafts.Draft_10, its framing half: frames written
// and read as RFC 6455 lays them out, and Draft_10$IncompleteException.
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using com.mixpanel.android.java_websocket.exceptions;
using com.mixpanel.android.java_websocket.framing;
using ByteBuffer = global::Java.Nio.ByteBuffer;

namespace com.mixpanel.android.java_websocket.drafts
{
	public partial class Draft_10 : Draft
	{
		/// <summary>
		/// Thrown by translateSingleFrame when the buffer holds less than a whole frame. The size is
		/// what the whole frame needs, or, while its length field is not all there yet, what the
		/// header needs so far.
		/// </summary>
		public class IncompleteException : global::Java.Lang.Throwable
		{
			readonly int preferedSize;

			public IncompleteException (Draft_10 outer, int preferedSize) : base ("incomplete frame: " + preferedSize + " bytes needed")
			{
				this.preferedSize = preferedSize;
			}

			public int getPreferedSize ()
			{
				return preferedSize;
			}
		}

		/// <summary>The start of a frame cut short at the end of a buffer, to be completed by the next translateFrame.</summary>
		ByteBuffer incompleteframe;

		public Draft_10 ()
		{
		}

		/// <summary>One TEXT frame holding the text as UTF-8, fin set.</summary>
		public override IList<Framedata> createFrames (string text, bool mask)
		{
			var frame = new Frame (Framedata.Opcode.TEXT);
			frame.setPayload (ByteBuffer.Wrap (Encoding.UTF8.GetBytes (text)));
			frame.setFin (true);
			frame.setTransferemasked (mask);
			return new List<Framedata> { frame };
		}

		/// <summary>One BINARY frame holding the buffer's remaining bytes, fin set.</summary>
		public override IList<Framedata> createFrames (ByteBuffer binary, bool mask)
		{
			var frame = new Frame (Framedata.Opcode.BINARY);
			frame.setPayload (binary);
			frame.setFin (true);
			frame.setTransferemasked (mask);
			return new List<Framedata> { frame };
		}

		/// <summary>
		/// The frame's wire bytes (RFC 6455, 5.2), positioned at 0: FIN, RSV 0, opcode, the mask bit,
		/// a 7-, 16- or 64-bit length, and, in the CLIENT role, a fresh random 4-byte masking key
		/// with the payload masked by it (5.3); unmasked in any other role.
		/// </summary>
		public override ByteBuffer createBinaryFrame (Framedata framedata)
		{
			byte[] payload = Frame.Bytes (framedata.getPayloadData ());
			bool mask = role == WebSocket.Role.CLIENT;
			int lengthBytes = payload.Length <= 125 ? 0 : payload.Length <= 0xFFFF ? 2 : 8;
			var buf = ByteBuffer.Allocate (2 + lengthBytes + (mask ? 4 : 0) + payload.Length);

			buf.Put ((sbyte) ((framedata.isFin () ? 0x80 : 0) | ToCode (framedata.getOpcode ())));
			int maskBit = mask ? 0x80 : 0;
			if (lengthBytes == 0) {
				buf.Put ((sbyte) (maskBit | payload.Length));
			} else if (lengthBytes == 2) {
				buf.Put ((sbyte) (maskBit | 126));
				buf.Put ((sbyte) (payload.Length >> 8));
				buf.Put ((sbyte) payload.Length);
			} else {
				buf.Put ((sbyte) (maskBit | 127));
				long length = payload.Length;
				for (int shift = 56; shift >= 0; shift -= 8)
					buf.Put ((sbyte) (length >> shift));
			}

			if (mask) {
				byte[] key = RandomNumberGenerator.GetBytes (4);
				buf.Put (key);
				for (int i = 0; i < payload.Length; i++)
					payload [i] ^= key [i % 4];
			}
			buf.Put (payload);
			buf.Flip ();
			return buf;
		}

		/// <summary>
		/// Every whole frame in the buffer, in order. A frame cut short at the end is copied and kept;
		/// the next call completes it with its first bytes. The buffer is read to its end.
		/// </summary>
		public override IList<Framedata> translateFrame (ByteBuffer buffer)
		{
			var frames = new List<Framedata> ();

			// First complete the frame kept from the last call. It is kept in a buffer as large as
			// the frame is known to need, positioned after the bytes it holds so far.
			while (incompleteframe != null) {
				int missing = incompleteframe.Remaining ();
				int available = buffer.Remaining ();
				byte[] bytes = new byte [available < missing ? available : missing];
				buffer.Get (bytes);
				incompleteframe.Put (bytes);
				if (available < missing)
					return frames;
				incompleteframe.Flip ();
				try {
					frames.Add (translateSingleFrame (incompleteframe));
					incompleteframe = null;
				} catch (IncompleteException e) {
					// Its length field is there now and tells a larger size: grow and read on.
					var grown = ByteBuffer.Allocate (checkAlloc (e.getPreferedSize ()));
					incompleteframe.Rewind ();
					grown.Put (incompleteframe);
					incompleteframe = grown;
				}
			}

			while (buffer.HasRemaining) {
				try {
					frames.Add (translateSingleFrame (buffer));
				} catch (IncompleteException e) {
					// translateSingleFrame left the position at the frame's start: keep the rest.
					incompleteframe = ByteBuffer.Allocate (checkAlloc (e.getPreferedSize ()));
					incompleteframe.Put (buffer);
					break;
				}
			}
			return frames;
		}

		/// <summary>
		/// The frame at the buffer's position, its payload unmasked; the position is moved past it.
		/// A buffer holding less than the whole frame throws IncompleteException, leaving the
		/// position where it was. Set RSV bits, an unknown opcode, a control frame that is not fin
		/// or longer than 125 bytes throw InvalidFrameException.
		/// </summary>
		public virtual Framedata translateSingleFrame (ByteBuffer buffer)
		{
			int start = buffer.Position ();
			int available = buffer.Remaining ();
			int needed = 2;
			if (available < needed)
				throw new IncompleteException (this, needed);

			int b1 = (byte) buffer.Get (start);
			int b2 = (byte) buffer.Get (start + 1);
			bool fin = (b1 & 0x80) != 0;
			if ((b1 & 0x70) != 0)
				throw new InvalidFrameException ("reserved bits set: " + ((b1 & 0x70) >> 4));
			Framedata.Opcode opcode = FromCode (b1 & 0x0F);
			bool masked = (b2 & 0x80) != 0;
			int lengthField = b2 & 0x7F;
			bool control = opcode == Framedata.Opcode.PING || opcode == Framedata.Opcode.PONG || opcode == Framedata.Opcode.CLOSING;
			if (control && !fin)
				throw new InvalidFrameException ("fragmented control frame");
			if (control && lengthField > 125)
				throw new InvalidFrameException ("control frame longer than 125 bytes");

			long length = lengthField;
			if (lengthField == 126) {
				needed += 2;
				if (available < needed)
					throw new IncompleteException (this, needed);
				length = ((byte) buffer.Get (start + 2) << 8) | (byte) buffer.Get (start + 3);
			} else if (lengthField == 127) {
				needed += 8;
				if (available < needed)
					throw new IncompleteException (this, needed);
				length = 0;
				for (int i = 0; i < 8; i++)
					length = (length << 8) | (byte) buffer.Get (start + 2 + i);
			}
			int keyAt = start + needed;
			if (masked)
				needed += 4;
			int payloadAt = start + needed;
			needed += (int) length;
			if (available < needed)
				throw new IncompleteException (this, needed);

			byte[] payload = new byte [(int) length];
			for (int i = 0; i < payload.Length; i++) {
				payload [i] = (byte) buffer.Get (payloadAt + i);
				if (masked)
					payload [i] ^= (byte) buffer.Get (keyAt + i % 4);
			}
			buffer.Position (start + needed);

			Frame frame = opcode == Framedata.Opcode.CLOSING ? new ClosingFrame () : new Frame (opcode);
			frame.setFin (fin);
			frame.setTransferemasked (masked);
			frame.setPayload (ByteBuffer.Wrap (payload));
			return frame;
		}

		/// <summary>Drops a frame kept from an earlier translateFrame.</summary>
		public override void reset ()
		{
			incompleteframe = null;
		}

		public override Draft copyInstance ()
		{
			return new Draft_10 ();
		}

		public override Draft.CloseHandshakeType getCloseHandshakeType ()
		{
			return Draft.CloseHandshakeType.TWOWAY;
		}

		/// <summary>RFC 6455's opcode for the frame's kind, read by name (the opcode may come from a C# frame).</summary>
		static int ToCode (Framedata.Opcode opcode)
		{
			switch (opcode == null ? null : opcode.name ()) {
			case "CONTINUOUS": return 0x0;
			case "TEXT": return 0x1;
			case "BINARY": return 0x2;
			case "CLOSING": return 0x8;
			case "PING": return 0x9;
			case "PONG": return 0xA;
			default: throw new InvalidFrameException ("frame without a known opcode");
			}
		}

		static Framedata.Opcode FromCode (int code)
		{
			switch (code) {
			case 0x0: return Framedata.Opcode.CONTINUOUS;
			case 0x1: return Framedata.Opcode.TEXT;
			case 0x2: return Framedata.Opcode.BINARY;
			case 0x8: return Framedata.Opcode.CLOSING;
			case 0x9: return Framedata.Opcode.PING;
			case 0xA: return Framedata.Opcode.PONG;
			default: throw new InvalidFrameException ("unknown opcode " + code);
			}
		}
	}
}

// Java part: com.mixpanel.android.java_websocket.drafts.Draft, its framing half: the role, message
// fragmenting (continuousFrame), allocation checks and the framing methods each draft gives.
// Abstract in Java; concrete here so that a C# subclass can have its Java half.
using System.Collections.Generic;
using com.mixpanel.android.java_websocket.exceptions;
using com.mixpanel.android.java_websocket.framing;
using ByteBuffer = global::Java.Nio.ByteBuffer;

namespace com.mixpanel.android.java_websocket.drafts
{
	public partial class Draft
	{
		public sealed class CloseHandshakeType : global::java.lang.Enum
		{
			public static readonly CloseHandshakeType NONE = new CloseHandshakeType ("NONE", 0);
			public static readonly CloseHandshakeType ONEWAY = new CloseHandshakeType ("ONEWAY", 1);
			public static readonly CloseHandshakeType TWOWAY = new CloseHandshakeType ("TWOWAY", 2);

			CloseHandshakeType (string name, int ordinal) : base (name, ordinal)
			{
			}

			public static CloseHandshakeType valueOf (string name)
			{
				return ValueOf (values (), name);
			}

			public static CloseHandshakeType[] values ()
			{
				return new CloseHandshakeType[] { NONE, ONEWAY, TWOWAY };
			}
		}

		public sealed class HandshakeState : global::java.lang.Enum
		{
			public static readonly HandshakeState MATCHED = new HandshakeState ("MATCHED", 0);
			public static readonly HandshakeState NOT_MATCHED = new HandshakeState ("NOT_MATCHED", 1);

			HandshakeState (string name, int ordinal) : base (name, ordinal)
			{
			}

			public static HandshakeState valueOf (string name)
			{
				return ValueOf (values (), name);
			}

			public static HandshakeState[] values ()
			{
				return new HandshakeState[] { MATCHED, NOT_MATCHED };
			}
		}

		/// <summary>The role this draft reads and writes in; null until setParseMode.</summary>
		protected WebSocket.Role role;

		/// <summary>The opcode of the fragmented message being sent; null between messages.</summary>
		protected Framedata.Opcode continuousFrameType;

		public Draft ()
		{
		}

		public virtual WebSocket.Role getRole ()
		{
			return role;
		}

		public virtual void setParseMode (WebSocket.Role role)
		{
			this.role = role;
		}

		/// <summary>
		/// One part of a fragmented TEXT or BINARY message as one frame: the first part carries the
		/// opcode, the later ones CONTINUOUS; fin only when this is the last part.
		/// </summary>
		public virtual IList<Framedata> continuousFrame (Framedata.Opcode op, ByteBuffer buffer, bool fin)
		{
			if (op != Framedata.Opcode.BINARY && op != Framedata.Opcode.TEXT)
				throw new global::java.lang.IllegalArgumentException ("only BINARY or TEXT messages can be fragmented");
			var frame = new Frame (continuousFrameType == null ? op : Framedata.Opcode.CONTINUOUS);
			if (continuousFrameType == null)
				continuousFrameType = op;
			frame.setPayload (buffer);
			frame.setFin (fin);
			if (fin)
				continuousFrameType = null;
			return new List<Framedata> { frame };
		}

		/// <summary>The count back when a buffer of that many bytes may be made; a negative count fails.</summary>
		public virtual int checkAlloc (int bytecount)
		{
			if (bytecount < 0)
				throw new InvalidDataException ("negative count: " + bytecount);
			return bytecount;
		}

		// The framing methods, abstract in Java: each draft gives its own.

		public virtual ByteBuffer createBinaryFrame (Framedata framedata)
		{
			throw new global::Java.Lang.Exception ("abstract method");
		}

		public virtual IList<Framedata> createFrames (string text, bool mask)
		{
			throw new global::Java.Lang.Exception ("abstract method");
		}

		public virtual IList<Framedata> createFrames (ByteBuffer binary, bool mask)
		{
			throw new global::Java.Lang.Exception ("abstract method");
		}

		public virtual IList<Framedata> translateFrame (ByteBuffer buffer)
		{
			throw new global::Java.Lang.Exception ("abstract method");
		}

		public virtual void reset ()
		{
			throw new global::Java.Lang.Exception ("abstract method");
		}

		public virtual Draft copyInstance ()
		{
			throw new global::Java.Lang.Exception ("abstract method");
		}

		public virtual CloseHandshakeType getCloseHandshakeType ()
		{
			throw new global::Java.Lang.Exception ("abstract method");
		}
	}
}

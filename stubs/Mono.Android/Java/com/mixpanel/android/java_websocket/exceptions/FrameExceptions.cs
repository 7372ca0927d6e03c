// Java part: com.mixpanel.android.java_websocket.exceptions.InvalidDataException, InvalidFrameException
// and LimitExceededException, what reading, building or sizing frames throws.
namespace com.mixpanel.android.java_websocket.exceptions
{
	/// <summary>
	/// Data that breaks the protocol. It carries the close code (RFC 6455, 7.4.1) to close the
	/// connection with: 1002 (protocol error) unless told otherwise.
	/// </summary>
	public class InvalidDataException : global::Java.Lang.Exception
	{
		readonly int closecode;

		public InvalidDataException (string message) : this (1002, message)
		{
		}

		public InvalidDataException (int closecode, string message) : base (message)
		{
			this.closecode = closecode;
		}

		public int getCloseCode ()
		{
			return closecode;
		}
	}

	/// <summary>A frame that breaks RFC 6455's framing rules (close code 1002).</summary>
	public class InvalidFrameException : InvalidDataException
	{
		public InvalidFrameException (string message) : base (1002, message)
		{
		}
	}

	/// <summary>A frame or count larger than can be held (close code 1009, message too big).</summary>
	public class LimitExceededException : InvalidDataException
	{
		public LimitExceededException (string message) : base (1009, message)
		{
		}
	}
}

// Java part: com.mixpanel.android.java_websocket.exceptions.InvalidHandshakeException and
// IncompleteHandshakeException, what reading or checking a handshake throws.
namespace com.mixpanel.android.java_websocket.exceptions
{
	/// <summary>A handshake that is malformed or asks for what is not given.</summary>
	public class InvalidHandshakeException : InvalidDataException
	{
		public InvalidHandshakeException (string message) : base (message)
		{
		}
	}

	/// <summary>A handshake cut off before its end (its blank line).</summary>
	public class IncompleteHandshakeException : InvalidDataException
	{
		public IncompleteHandshakeException (string message) : base (message)
		{
		}
	}
}

// Java part: com.mixpanel.android.java_websocket.exceptions.InvalidDataException and
// InvalidFrameException, what reading or sizing frames throws.
namespace com.mixpanel.android.java_websocket.exceptions
{
	/// <summary>Data that breaks the protocol.</summary>
	public class InvalidDataException : global::Java.Lang.Exception
	{
		public InvalidDataException (string message) : base (message)
		{
		}
	}

	/// <summary>A frame that breaks RFC 6455's framing rules.</summary>
	public class InvalidFrameException : InvalidDataException
	{
		public InvalidFrameException (string message) : base (message)
		{
		}
	}
}

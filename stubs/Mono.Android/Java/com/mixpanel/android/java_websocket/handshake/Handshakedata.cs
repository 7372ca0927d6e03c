// Java part: com.mixpanel.android.java_websocket.handshake.Handshakedata and the interfaces that
// extend it (HandshakeBuilder, ClientHandshake, ClientHandshakeBuilder, ServerHandshake,
// ServerHandshakeBuilder): an HTTP handshake's header fields and content.
namespace com.mixpanel.android.java_websocket.handshake
{
	public interface Handshakedata
	{
		byte[] getContent ();
		string getFieldValue (string name);
		bool hasFieldValue (string name);
		/// <summary>An iterator over the field names.</summary>
		global::Java.Util.IIterator iterateHttpFields ();
	}

	public interface HandshakeBuilder : Handshakedata
	{
		void put (string name, string value);
		void setContent (byte[] content);
	}

	public interface ClientHandshake : Handshakedata
	{
		string getResourceDescriptor ();
	}

	public interface ClientHandshakeBuilder : ClientHandshake, HandshakeBuilder
	{
		void setResourceDescriptor (string resourceDescriptor);
	}

	public interface ServerHandshake : Handshakedata
	{
		short getHttpStatus ();
		string getHttpStatusMessage ();
	}

	public interface ServerHandshakeBuilder : HandshakeBuilder, ServerHandshake
	{
		void setHttpStatus (short status);
		void setHttpStatusMessage (string message);
	}
}

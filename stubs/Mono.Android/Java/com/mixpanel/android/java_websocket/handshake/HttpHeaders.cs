// Java part: com.mixpanel.android.java_websocket.handshake's classes: HttpHeaders (a handshake's
// fields and content), ClientRequest (the client's request) and ServerResponse (the server's answer).
using System;
using System.Collections.Generic;

namespace com.mixpanel.android.java_websocket.handshake
{
	public class HttpHeaders : HandshakeBuilder
	{
		// Field names in the order they were first put; values found by name whatever its case.
		readonly List<string> names = new List<string> ();
		readonly Dictionary<string, string> values = new Dictionary<string, string> (StringComparer.OrdinalIgnoreCase);
		byte[] content;

		public HttpHeaders ()
		{
		}

		/// <summary>Sets a field; a name already there (whatever its case) keeps its place and gets the new value.</summary>
		public virtual void put (string name, string value)
		{
			if (!values.ContainsKey (name))
				names.Add (name);
			values [name] = value;
		}

		/// <summary>The field's value, or "" when there is no such field.</summary>
		public virtual string getFieldValue (string name)
		{
			string value;
			if (name != null && values.TryGetValue (name, out value) && value != null)
				return value;
			return "";
		}

		public virtual bool hasFieldValue (string name)
		{
			return name != null && values.ContainsKey (name);
		}

		public virtual global::Java.Util.IIterator iterateHttpFields ()
		{
			// A copy, so that a put while iterating does not disturb the iterator.
			return new global::Java.Util.ArrayIterator (names.ToArray ());
		}

		public virtual byte[] getContent ()
		{
			return content;
		}

		public virtual void setContent (byte[] content)
		{
			this.content = content;
		}
	}

	public class ClientRequest : HttpHeaders, ClientHandshakeBuilder
	{
		// The resource a request names before one is set: "/" (a plain choice).
		string resourceDescriptor = "/";

		public ClientRequest ()
		{
		}

		public virtual string getResourceDescriptor ()
		{
			return resourceDescriptor;
		}

		public virtual void setResourceDescriptor (string resourceDescriptor)
		{
			this.resourceDescriptor = resourceDescriptor;
		}
	}

	public class ServerResponse : HttpHeaders, ServerHandshakeBuilder
	{
		// Status and message before they are set: 0 and "" (a plain choice).
		short httpStatus;
		string httpStatusMessage = "";

		public ServerResponse ()
		{
		}

		public virtual short getHttpStatus ()
		{
			return httpStatus;
		}

		public virtual string getHttpStatusMessage ()
		{
			return httpStatusMessage;
		}

		public virtual void setHttpStatus (short status)
		{
			httpStatus = status;
		}

		public virtual void setHttpStatusMessage (string message)
		{
			httpStatusMessage = message;
		}
	}
}

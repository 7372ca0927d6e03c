// Java part: com.mixpanel.android.java_websocket.drafts.Draft, its handshake half: reading and
// writing HTTP handshakes, the basic upgrade check, and the handshake methods a draft gives.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using com.mixpanel.android.java_websocket.exceptions;
using com.mixpanel.android.java_websocket.handshake;
using ByteBuffer = global::Java.Nio.ByteBuffer;

namespace com.mixpanel.android.java_websocket.drafts
{
	public partial class Draft
	{
		/// <summary>The Flash socket policy request: "&lt;policy-file-request/&gt;" and a 0 byte.</summary>
		public static byte[] FLASH_POLICY_REQUEST = Encoding.ASCII.GetBytes ("<policy-file-request/>\0");

		// Frame sizes, chosen plainly: a frame buffer starts at 64 bytes and may grow to 1000.
		public static int INITIAL_FAMESIZE = 64;
		public static int MAX_FAME_SIZE = 1000;

		/// <summary>An Upgrade field of websocket and a Connection field that holds Upgrade, whatever their case.</summary>
		protected virtual bool basicAccept (Handshakedata handshakedata)
		{
			string upgrade = handshakedata.getFieldValue ("Upgrade");
			string connection = handshakedata.getFieldValue ("Connection");
			if (upgrade == null || connection == null)
				return false;
			return string.Equals (upgrade.Trim (), "websocket", StringComparison.OrdinalIgnoreCase)
				&& connection.IndexOf ("upgrade", StringComparison.OrdinalIgnoreCase) >= 0;
		}

		/// <summary>
		/// The next CRLF-ended line, without its CRLF, as a new buffer; the buffer's position moves
		/// past the CRLF. Null when no whole line is left, the position then where it was.
		/// </summary>
		public static ByteBuffer readLine (ByteBuffer buf)
		{
			int start = buf.Position ();
			int limit = buf.Limit ();
			for (int i = start; i + 1 < limit; i++) {
				if (buf.Get (i) == '\r' && buf.Get (i + 1) == '\n') {
					var line = ByteBuffer.Allocate (i - start);
					for (int j = start; j < i; j++)
						line.Put (buf.Get (j));
					line.Flip ();
					buf.Position (i + 2);
					return line;
				}
			}
			return null;
		}

		/// <summary>The next CRLF-ended line as text (ASCII/UTF-8), or null as readLine gives it.</summary>
		public static string readStringLine (ByteBuffer buf)
		{
			ByteBuffer line = readLine (buf);
			if (line == null)
				return null;
			byte[] bytes = new byte [line.Remaining ()];
			line.Get (bytes);
			return Encoding.UTF8.GetString (bytes);
		}

		/// <summary>
		/// Reads a handshake: in the SERVER role a request ("GET &lt;resource&gt; HTTP/1.1") into a
		/// ClientRequest, in the CLIENT role an answer ("HTTP/1.1 &lt;status&gt; &lt;message&gt;")
		/// into a ServerResponse; then "Name: value" lines up to the blank line; the bytes after it,
		/// if any, become the content. A handshake cut off before its blank line throws
		/// IncompleteHandshakeException (the buffer's position then where it was).
		/// </summary>
		public static HandshakeBuilder translateHandshakeHttp (ByteBuffer buf, WebSocket.Role role)
		{
			int start = buf.Position ();

			string line = readStringLine (buf);
			if (line == null)
				throw Incomplete (buf, start);
			string[] parts = line.Split (new char[] { ' ' }, 3);
			HandshakeBuilder handshake;
			if (role == WebSocket.Role.SERVER) {
				if (parts.Length != 3 || parts [0] != "GET" || parts [1].Length == 0 || !parts [2].StartsWith ("HTTP/", StringComparison.Ordinal))
					throw new InvalidHandshakeException ("malformed request line: " + line);
				var request = new ClientRequest ();
				request.setResourceDescriptor (parts [1]);
				handshake = request;
			} else {
				short status;
				if (parts.Length < 2 || !parts [0].StartsWith ("HTTP/", StringComparison.Ordinal)
						|| !short.TryParse (parts [1], NumberStyles.None, CultureInfo.InvariantCulture, out status))
					throw new InvalidHandshakeException ("malformed status line: " + line);
				var response = new ServerResponse ();
				response.setHttpStatus (status);
				response.setHttpStatusMessage (parts.Length > 2 ? parts [2] : "");
				handshake = response;
			}

			while (true) {
				line = readStringLine (buf);
				if (line == null)
					throw Incomplete (buf, start);
				if (line.Length == 0)
					break;
				int colon = line.IndexOf (':');
				if (colon <= 0)
					throw new InvalidHandshakeException ("malformed header line: " + line);
				handshake.put (line.Substring (0, colon).Trim (), line.Substring (colon + 1).Trim ());
			}

			if (buf.HasRemaining) {
				byte[] content = new byte [buf.Remaining ()];
				buf.Get (content);
				handshake.setContent (content);
			}
			return handshake;
		}

		static IncompleteHandshakeException Incomplete (ByteBuffer buf, int start)
		{
			buf.Position (start);
			return new IncompleteHandshakeException ("handshake ends before its blank line");
		}

		/// <summary>Reads a handshake in this draft's role.</summary>
		public virtual Handshakedata translateHandshake (ByteBuffer buf)
		{
			return translateHandshakeHttp (buf, role);
		}

		public virtual IList<ByteBuffer> createHandshake (Handshakedata handshakedata, WebSocket.Role ownrole)
		{
			return createHandshake (handshakedata, ownrole, true);
		}

		/// <summary>
		/// Writes a handshake: in the CLIENT role the request line, in the SERVER role the status
		/// line; then one "Name: value" line per field, a blank line and, when asked and there is
		/// some, the content. One buffer, positioned at 0.
		/// </summary>
		public virtual IList<ByteBuffer> createHandshake (Handshakedata handshakedata, WebSocket.Role ownrole, bool withContent)
		{
			var text = new StringBuilder ();
			if (ownrole == WebSocket.Role.CLIENT) {
				text.Append ("GET ").Append (((ClientHandshake) handshakedata).getResourceDescriptor ()).Append (" HTTP/1.1");
			} else {
				var response = (ServerHandshake) handshakedata;
				text.Append ("HTTP/1.1 ").Append (response.getHttpStatus ().ToString (CultureInfo.InvariantCulture))
					.Append (' ').Append (response.getHttpStatusMessage ());
			}
			text.Append ("\r\n");

			global::Java.Util.IIterator it = handshakedata.iterateHttpFields ();
			while (it.HasNext ()) {
				string name = it.Next ().ToString ();
				text.Append (name).Append (": ").Append (handshakedata.getFieldValue (name)).Append ("\r\n");
			}
			text.Append ("\r\n");

			byte[] head = Encoding.UTF8.GetBytes (text.ToString ());
			byte[] content = withContent ? handshakedata.getContent () : null;
			var buf = ByteBuffer.Allocate (head.Length + (content == null ? 0 : content.Length));
			buf.Put (head);
			if (content != null)
				buf.Put (content);
			buf.Flip ();
			return new List<ByteBuffer> { buf };
		}

		// The handshake methods, abstract in Java: each draft gives its own.

		public virtual HandshakeState acceptHandshakeAsClient (ClientHandshake request, ServerHandshake response)
		{
			throw new global::Java.Lang.Exception ("abstract method");
		}

		public virtual HandshakeState acceptHandshakeAsServer (ClientHandshake handshakedata)
		{
			throw new global::Java.Lang.Exception ("abstract method");
		}

		public virtual ClientHandshakeBuilder postProcessHandshakeRequestAsClient (ClientHandshakeBuilder request)
		{
			throw new global::Java.Lang.Exception ("abstract method");
		}

		public virtual HandshakeBuilder postProcessHandshakeResponseAsServer (ClientHandshake request, ServerHandshakeBuilder response)
		{
			throw new global::Java.Lang.Exception ("abstract method");
		}
	}
}

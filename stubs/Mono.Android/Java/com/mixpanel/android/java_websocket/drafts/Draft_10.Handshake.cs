// Java part: com.mixpanel.android.java_websocket.drafts.Draft_10, its handshake half: the hybi-10
// handshake (Sec-WebSocket-Version 8, the Sec-WebSocket-Key and Sec-WebSocket-Accept pair).
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using com.mixpanel.android.java_websocket.exceptions;
using com.mixpanel.android.java_websocket.handshake;

namespace com.mixpanel.android.java_websocket.drafts
{
	public partial class Draft_10 : Draft
	{
		// The GUID that RFC 6455 appends to the client's key to make the accept key.
		const string AcceptGuid = "258EAFA5-E914-47DA-95CA-C5AB0DC85B11";

		/// <summary>base64 (SHA-1 (key + the GUID)): the Sec-WebSocket-Accept that a key asks for.</summary>
		static string acceptKey (string key)
		{
			byte[] hash = SHA1.HashData (Encoding.ASCII.GetBytes (key.Trim () + AcceptGuid));
			return Convert.ToBase64String (hash);
		}

		/// <summary>Adds the upgrade fields, version 8 and a fresh random 16-byte key in base64.</summary>
		public override ClientHandshakeBuilder postProcessHandshakeRequestAsClient (ClientHandshakeBuilder request)
		{
			request.put ("Upgrade", "websocket");
			request.put ("Connection", "Upgrade");
			request.put ("Sec-WebSocket-Version", "8");
			request.put ("Sec-WebSocket-Key", Convert.ToBase64String (RandomNumberGenerator.GetBytes (16)));
			return request;
		}

		/// <summary>The Sec-WebSocket-Version as a number, -1 when missing or not a number.</summary>
		public static int readVersion (Handshakedata handshakedata)
		{
			string version = handshakedata.getFieldValue ("Sec-WebSocket-Version");
			int number;
			if (version != null && int.TryParse (version.Trim (), NumberStyles.None, CultureInfo.InvariantCulture, out number))
				return number;
			return -1;
		}

		public override HandshakeState acceptHandshakeAsServer (ClientHandshake handshakedata)
		{
			if (readVersion (handshakedata) == 8 && basicAccept (handshakedata))
				return HandshakeState.MATCHED;
			return HandshakeState.NOT_MATCHED;
		}

		/// <summary>
		/// Fills the answer: the upgrade fields, 101 "Switching Protocols" and the accept key that
		/// the request's Sec-WebSocket-Key gives; a request without a key throws.
		/// </summary>
		public override HandshakeBuilder postProcessHandshakeResponseAsServer (ClientHandshake request, ServerHandshakeBuilder response)
		{
			string key = request.getFieldValue ("Sec-WebSocket-Key");
			if (key == null || key.Trim ().Length == 0)
				throw new InvalidHandshakeException ("missing Sec-WebSocket-Key");
			response.put ("Upgrade", "websocket");
			response.put ("Connection", "Upgrade");
			response.setHttpStatus (101);
			response.setHttpStatusMessage ("Switching Protocols");
			response.put ("Sec-WebSocket-Accept", acceptKey (key));
			return response;
		}

		/// <summary>MATCHED when the answer upgrades and carries the accept key that the request's key gives.</summary>
		public override HandshakeState acceptHandshakeAsClient (ClientHandshake request, ServerHandshake response)
		{
			if (!basicAccept (response))
				return HandshakeState.NOT_MATCHED;
			string key = request.getFieldValue ("Sec-WebSocket-Key");
			string accept = response.getFieldValue ("Sec-WebSocket-Accept");
			if (key == null || key.Trim ().Length == 0 || accept == null)
				return HandshakeState.NOT_MATCHED;
			if (acceptKey (key) == accept.Trim ())
				return HandshakeState.MATCHED;
			return HandshakeState.NOT_MATCHED;
		}
	}
}

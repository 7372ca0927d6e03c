/*
 * Drives the opening handshake of Draft_10 in both roles. A client request is completed and
 * written, then parsed, accepted and answered by a server draft. The client parses that answer and
 * checks it against its own request. Raw HTTP text goes through the static TranslateHandshakeHttp,
 * whose role argument decides whether a request or a response is expected. Further tests cover
 * mismatched keys and versions, the Java exceptions for cut-off and malformed input, line reading,
 * and a C#-implemented request builder that the Java side fills and writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;
using Com.Mixpanel.Android.Java_websocket;
using Com.Mixpanel.Android.Java_websocket.Drafts;
using Com.Mixpanel.Android.Java_websocket.Handshake;
using Java.Nio;
using Xunit;

namespace MixPanel.Android.Tests
{
	public class HandshakeTests
	{
		/// <summary>
		/// Upgrade and Connection headers, so that only the key or version differs in the mismatch
		/// tests.
		/// </summary>
		const string Upgrade = "Upgrade: websocket\r\nConnection: Upgrade\r\n";

		static ByteBuffer Buf (string text) => ByteBuffer.Wrap (Encoding.ASCII.GetBytes (text));

		static string Text (IList<ByteBuffer> bufs) => Encoding.ASCII.GetString (Wire.Bytes (Assert.Single (bufs)));

		static Draft_10 DraftIn (WebSocketRole role) => Wire.Draft (role);

		/// <summary>
		/// Parses a request in the server role and casts it to a builder so drafts can add fields.
		/// The trailing CRLF ends the header block.
		/// </summary>
		static IClientHandshakeBuilder Request (string fields) =>
			Draft.TranslateHandshakeHttp (Buf ("GET /chat HTTP/1.1\r\nHost: example.com\r\n" + fields + "\r\n"), WebSocketRole.Server).JavaCast<IClientHandshakeBuilder> ();

		/// <summary>
		/// Parses a 101 response in the client role and casts it to a builder.
		/// </summary>
		static IServerHandshakeBuilder Answer (string fields) =>
			Draft.TranslateHandshakeHttp (Buf ("HTTP/1.1 101 Go\r\n" + fields + "\r\n"), WebSocketRole.Client).JavaCast<IServerHandshakeBuilder> ();

		[Fact]
		public void TwoDraft10sCompleteAHandshake ()
		{
			Draft_10 client = DraftIn (WebSocketRole.Client), server = DraftIn (WebSocketRole.Server);
			// Post-processing adds the handshake fields. The same request object is kept so the
			// client can check the server's accept value against it later.
			var request = client.PostProcessHandshakeRequestAsClient (Request (""));
			var sent = Text (client.CreateHandshake (request, WebSocketRole.Client));
			Assert.StartsWith ("GET /chat HTTP/1.1\r\nHost: example.com\r\n", sent);
			Assert.EndsWith ("\r\n\r\n", sent);

			var received = server.TranslateHandshake (Buf (sent)).JavaCast<IClientHandshake> ();
			Assert.Equal ("/chat", received.ResourceDescriptor);
			// The generated key must decode from base64 to 16 bytes.
			Assert.Equal (16, Convert.FromBase64String (received.GetFieldValue ("sec-websocket-key")).Length);
			Assert.Same (Draft.HandshakeState.Matched, server.AcceptHandshakeAsServer (received));

			// The server derives Sec-WebSocket-Accept from the received key and writes the 101
			// status line.
			var answer = server.PostProcessHandshakeResponseAsServer (received, Answer (""));
			var reply = Text (server.CreateHandshake (answer, WebSocketRole.Server));
			Assert.StartsWith ("HTTP/1.1 101 Switching Protocols\r\n", reply);
			var response = client.TranslateHandshake (Buf (reply)).JavaCast<IServerHandshake> ();
			Assert.Equal (101, response.HttpStatus);
			// The client recomputes the accept value from the key it sent, so a match shows the
			// two drafts agree.
			Assert.Same (Draft.HandshakeState.Matched, client.AcceptHandshakeAsClient (request, response));

			// A fixed key with a known accept value pins down the digest and its encoding exactly,
			// apart from any random key.
			var known = server.PostProcessHandshakeResponseAsServer (Request ("Sec-WebSocket-Key: dGhlIHNhbXBsZSBub25jZQ==\r\n"), Answer (""));
			Assert.Equal ("s3pPLMBiTxaQ9kYGzzhZRbK+xOo=", known.GetFieldValue ("Sec-WebSocket-Accept"));
		}

		[Fact]
		public void AnotherAcceptKeyOrVersion13IsNotMatched ()
		{
			var draft = new Draft_10 ();
			// This accept value does not belong to the request's key, so the client rejects the
			// response.
			var request = Request (Upgrade + "Sec-WebSocket-Version: 8\r\nSec-WebSocket-Key: dGhlIHNhbXBsZSBub25jZQ==\r\n");
			Assert.Same (Draft.HandshakeState.NotMatched, draft.AcceptHandshakeAsClient (request, Answer (Upgrade + "Sec-WebSocket-Accept: AAAAAAAAAAAAAAAAAAAAAAAAAAA=\r\n")));
			// A Draft_10 server does not match a request that asks for version 13.
			Assert.Same (Draft.HandshakeState.NotMatched, draft.AcceptHandshakeAsServer (Request (Upgrade + "Sec-WebSocket-Version: 13\r\nSec-WebSocket-Key: dGhlIHNhbXBsZSBub25jZQ==\r\n")));
		}

		[Fact]
		public void ACutOffOrMalformedHandshakeFailsWithItsJavaException ()
		{
			// Throwable.Message is the Java getMessage (), which does not name the class: ask JNI for it.
			var cut = Assert.ThrowsAny<Java.Lang.Throwable> (() => Draft.TranslateHandshakeHttp (Buf ("GET /chat HTTP/1.1\r\nHost: x\r\n"), WebSocketRole.Server));
			// The request lacks the blank line that ends the headers, so it counts as incomplete
			// rather than invalid.
			Assert.EndsWith ("/IncompleteHandshakeException", JNIEnv.GetClassNameFromInstance (cut.Handle));
			// A status line with no numeric code is malformed rather than cut off, so a different
			// exception class is thrown.
			var bad = Assert.ThrowsAny<Java.Lang.Throwable> (() => DraftIn (WebSocketRole.Client).TranslateHandshake (Buf ("HTTP/1.1 OK\r\n\r\n")));
			Assert.EndsWith ("/InvalidHandshakeException", JNIEnv.GetClassNameFromInstance (bad.Handle));
		}

		[Fact]
		public void ReadStringLineGivesTheLinesThenNull ()
		{
			var buf = Buf ("one\r\n\r\ntwo");
			// Each call consumes one line up to CRLF and returns it without the terminator. The
			// blank line gives an empty string.
			Assert.Equal ("one", Draft.ReadStringLine (buf));
			Assert.Equal ("", Draft.ReadStringLine (buf));
			// The unterminated tail gives null and stays unread, leaving three bytes for a later
			// call.
			Assert.Null (Draft.ReadStringLine (buf));
			Assert.Equal (3, buf.Remaining ());
		}

		/// <summary>
		/// A request builder implemented in C#. Put records field names in call order, and
		/// IterateHttpFields hands them to Java as an iterator.
		/// </summary>
		class CSharpRequest : Java.Lang.Object, IClientHandshakeBuilder
		{
			public readonly List<string> Names = new List<string> ();
			readonly Dictionary<string, string> values = new Dictionary<string, string> ();

			public string ResourceDescriptor => "/chat";
			public void SetResourceDescriptor (string p0) { }
			public void Put (string p0, string p1) { Names.Add (p0); values [p0] = p1; }
			public string GetFieldValue (string p0) => values [p0];
			public bool HasFieldValue (string p0) => values.ContainsKey (p0);
			public Java.Util.IIterator IterateHttpFields () => new Java.Util.ArrayIterator (Names);
			public byte [] GetContent () => null;
			public void SetContent (byte [] p0) { }
		}

		[Fact]
		public void ACSharpRequestGetsTheFieldsThroughItsNativesAndIsWrittenFromThem ()
		{
			var client = DraftIn (WebSocketRole.Client);
			var request = new CSharpRequest ();
			// Post-processing fills the given builder in place and returns that same object.
			Assert.Same (request, client.PostProcessHandshakeRequestAsClient (request));
			// The order of the Put calls is not asserted, so the names are sorted before
			// comparing.
			Assert.Equal (new [] { "Connection", "Sec-WebSocket-Key", "Sec-WebSocket-Version", "Upgrade" }, request.Names.ToArray ().Order ());
			// The expected text follows the order of the Put calls, which shows the writer reads
			// fields through the C# iterator and GetFieldValue.
			var expected = new StringBuilder ("GET /chat HTTP/1.1\r\n");
			foreach (var name in request.Names)
				expected.Append (name).Append (": ").Append (request.GetFieldValue (name)).Append ("\r\n");
			Assert.Equal (expected.Append ("\r\n").ToString (), Text (client.CreateHandshake (request, WebSocketRole.Client)));
			// Draft_10 fills in version 8.
			Assert.Equal ("8", request.GetFieldValue ("Sec-WebSocket-Version"));
		}
	}
}

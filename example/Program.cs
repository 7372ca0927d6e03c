// The library's example: a client-role and a server-role Draft_10 frame a message and complete a
// handshake, on the Android runtime stand-in in stubs/.
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Com.Mixpanel.Android.Java_websocket;
using Com.Mixpanel.Android.Java_websocket.Drafts;
using Com.Mixpanel.Android.Java_websocket.Handshake;
using Java.Nio;

static class Program
{
	/// <summary>
	/// Copies the bytes between position and limit through a duplicate, which shares the content
	/// but has its own position, so the buffer passed in is left unread; Main prints the frame and
	/// then hands the same buffer to TranslateFrame, which would otherwise find nothing left.
	/// </summary>
	static byte [] Bytes (ByteBuffer buffer)
	{
		var copy = buffer.Duplicate ();
		var bytes = new byte [copy.Remaining ()];
		copy.Get (bytes);
		return bytes;
	}

	static void Main (string [] args)
	{
		string message = args.Length > 0 ? args [0] : "hello";
		var client = new Draft_10 ();
		client.SetParseMode (WebSocketRole.Client);
		var server = new Draft_10 ();
		server.SetParseMode (WebSocketRole.Server);

		// Only the first frame of the list CreateFrames returns is encoded into wire bytes here.
		var frame = client.CreateBinaryFrame (client.CreateFrames (message, true) [0]);
		Console.WriteLine ("frame:    " + string.Join (" ", Bytes (frame).Select (b => b.ToString ("x2"))));
		var received = server.TranslateFrame (frame) [0];
		Console.WriteLine ("received: " + received.Opcode + " \"" + Encoding.UTF8.GetString (Bytes (received.PayloadData)) + "\"");

		var text = Encoding.ASCII.GetBytes ("GET /chat HTTP/1.1\r\nHost: example.com\r\n\r\n");
		// The hand-written request is parsed as a server would read it, then viewed as a client
		// handshake builder so the client draft's PostProcessHandshakeRequestAsClient can work on
		// that same object before CreateHandshake serializes it; JavaCast wraps, it does not copy.
		var request = Draft.TranslateHandshakeHttp (ByteBuffer.Wrap (text), WebSocketRole.Server).JavaCast<IClientHandshakeBuilder> ();
		client.PostProcessHandshakeRequestAsClient (request);
		var requestBytes = client.CreateHandshake (request, WebSocketRole.Client) [0];
		Console.Write ("\nrequest:\n" + Encoding.ASCII.GetString (Bytes (requestBytes)));
		var asServer = server.TranslateHandshake (requestBytes).JavaCast<IClientHandshake> ();
		Console.WriteLine ("server's check: " + server.AcceptHandshakeAsServer (asServer));

		// Adapter adds nothing to WebSocketAdapter, and null is passed as the connection.
		var answer = new Adapter ().OnWebsocketHandshakeReceivedAsServer (null, server, asServer);
		server.PostProcessHandshakeResponseAsServer (asServer, answer);
		var answerBytes = server.CreateHandshake (answer, WebSocketRole.Server) [0];
		Console.Write ("\nanswer:\n" + Encoding.ASCII.GetString (Bytes (answerBytes)));
		var asClient = client.TranslateHandshake (answerBytes).JavaCast<IServerHandshake> ();
		Console.WriteLine ("client's check: " + client.AcceptHandshakeAsClient (request, asClient));
	}

	class Adapter : WebSocketAdapter
	{
	}
}

/*
 * Drives the Java-part WebSocket adapter, drafts, factory and channel interfaces from both sides.
 * C# code calls into the base implementations, and raw JNIEnv calls on a C# object's handle must
 * land in its C# overrides or interface methods. Connection, Factory and Channel record what they
 * are given, so each test can check what reached them. Ping and AssertPong build one incoming
 * frame and check the single answer sent back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Com.Mixpanel.Android.Java_websocket;
using Com.Mixpanel.Android.Java_websocket.Drafts;
using Com.Mixpanel.Android.Java_websocket.Framing;
using Com.Mixpanel.Android.Java_websocket.Handshake;
using Java.Nio;
using Xunit;

namespace MixPanel.Android.Tests
{
	public class AdapterTests
	{
		/// <summary>
		/// Overrides nothing, so every adapter call runs the Java part's base code; the tests use
		/// it to check those default answers.
		/// </summary>
		class Adapter : WebSocketAdapter
		{
		}

		class PingAdapter : WebSocketAdapter
		{
			public IFramedata Ping;
			/// <summary>
			/// Keeps the frame and then calls base, so a JNI call through onWebsocketPing both
			/// proves it reached this override and still sends the pong that AssertPong checks.
			/// </summary>
			public override void OnWebsocketPing (IWebSocket p0, IFramedata p1) { Ping = p1; base.OnWebsocketPing (p0, p1); }
		}

		class Upper : Draft_10
		{
			/// <summary>
			/// Uppercases the text before the base draft builds frames, so a payload of HI after
			/// sending hi shows that the JNI createFrames call ran this override.
			/// </summary>
			public override IList<IFramedata> CreateFrames (string p0, bool p1) => base.CreateFrames (p0.ToUpperInvariant (), p1);
		}

		/// <summary>
		/// A C# WebSocket whose SendFrame is the only member that keeps anything; every other
		/// action does nothing. A port of 0 gives a null local address, which the flash policy test
		/// relies on.
		/// </summary>
		class Connection : Java.Lang.Object, IWebSocket
		{
			readonly int port;
			public List<IFramedata> Sent = new List<IFramedata> ();
			public Connection (int port) { this.port = port; }
			public Draft Draft => null;
			public bool HasBufferedData => false;
			public bool IsClosed => false;
			public bool IsClosing => false;
			public bool IsConnecting => false;
			public bool IsFlushAndClose => false;
			public bool IsOpen => true;
			public Java.Net.InetSocketAddress LocalSocketAddress => port == 0 ? null : new Java.Net.InetSocketAddress (port);
			public WebSocketREADYSTATE ReadyState => WebSocketREADYSTATE.Open;
			public Java.Net.InetSocketAddress RemoteSocketAddress => null;
			public string ResourceDescriptor => "/";
			public void Close () { }
			public void Close (int p0) { }
			public void Close (int p0, string p1) { }
			public void CloseConnection (int p0, string p1) { }
			public void Send (byte[] p0) { }
			public void Send (string p0) { }
			public void Send (ByteBuffer p0) { }
			public void SendFragmentedFrame (FramedataOpcode p0, ByteBuffer p1, bool p2) { }
			public void SendFrame (IFramedata p0) { Sent.Add (p0); }
		}

		class Factory : Java.Lang.Object, IWebSocketFactory
		{
			public object [] Args;
			public IWebSocket Made = new Connection (80);
			/// <summary>
			/// Both overloads record their three arguments and return the same Made connection, so
			/// a test can check that the Java call passed the right objects and got this one back.
			/// </summary>
			public IWebSocket CreateWebSocket (WebSocketAdapter p0, Draft p1, Java.Net.Socket p2) { Args = new object [] { p0, p1, p2 }; return Made; }
			public IWebSocket CreateWebSocket (WebSocketAdapter p0, IList<Draft> p1, Java.Net.Socket p2) { Args = new object [] { p0, p1, p2 }; return Made; }
		}

		class Channel : Java.Lang.Object, IWrappedByteChannel
		{
			public bool IsBlocking => false;
			public bool IsNeedRead => true;
			public bool IsNeedWrite => false;
			/// <summary>
			/// Writes three bytes into the given buffer and reports 3; the test checks both the
			/// return value and that the buffer's position moved to 3.
			/// </summary>
			public int ReadMore (ByteBuffer p0) { p0.Put (new byte [] { 1, 2, 3 }); return 3; }
			public void WriteMore () { }
			public int Read (ByteBuffer p0) => 0;
			public int Write (ByteBuffer p0) => 0;
			public bool IsOpen => true;
			public void Close () { }
		}

		static string Text (ByteBuffer b) => Encoding.UTF8.GetString (Wire.Bytes (b));

		/// <summary>
		/// A server-side draft parses these four bytes, and its first frame is the ping; the last
		/// two bytes carry the payload hi, which AssertPong expects echoed back.
		/// </summary>
		static IFramedata Ping () => Wire.Draft (WebSocketRole.Server).TranslateFrame (ByteBuffer.Wrap (new byte [] { 0x89, 0x02, (byte) 'h', (byte) 'i' })) [0];

		/// <summary>
		/// Passes only if exactly one frame was sent, that frame is a pong, and its payload is the
		/// ping's hi.
		/// </summary>
		static void AssertPong (Connection conn)
		{
			var pong = Assert.Single (conn.Sent);
			Assert.Equal (FramedataOpcode.Pong, pong.Opcode);
			Assert.Equal ("hi", Text (pong.PayloadData));
		}

		[Fact]
		public void TheAdaptersOwnAnswersRunOnACSharpConnection ()
		{
			var adapter = new Adapter ();
			var conn = new Connection (8887);
			// The policy names the port of the connection's local address, here 8887.
			Assert.Contains ("to-ports=\"8887\"", adapter.GetFlashPolicy (conn));

			adapter.OnWebsocketPing (conn, Ping ());
			AssertPong (conn);

			var draft = new Draft_10 ();
			var request = Draft.TranslateHandshakeHttp (ByteBuffer.Wrap (Encoding.ASCII.GetBytes (
				"GET /chat HTTP/1.1\r\nSec-WebSocket-Key: dGhlIHNhbXBsZSBub25jZQ==\r\n\r\n")), WebSocketRole.Server).JavaCast<IClientHandshake> ();
			// The base adapter answers with a response that has no header fields yet; the accept
			// header only appears once the draft post-processes it in the next steps.
			var response = adapter.OnWebsocketHandshakeReceivedAsServer (conn, draft, request);
			Assert.False (response.IterateHttpFields ().HasNext ());
			draft.PostProcessHandshakeResponseAsServer (request, response);
			var text = Text (draft.CreateHandshake (response, WebSocketRole.Server) [0]);
			Assert.StartsWith ("HTTP/1.1 101 Switching Protocols\r\n", text);
			Assert.Contains ("Sec-WebSocket-Accept: s3pPLMBiTxaQ9kYGzzhZRbK+xOo=\r\n", text);
		}

		[Fact]
		public void AConnectionWithoutALocalAddressGetsNoFlashPolicy ()
		{
			// Connection(0) has a null local address, so the base GetFlashPolicy must throw a Java
			// exception rather than return a policy.
			Assert.ThrowsAny<Java.Lang.Throwable> (() => new Adapter ().GetFlashPolicy (new Connection (0)));
		}

		[Fact]
		public void JavaCallsReachCSharpOverridesAndTheirBaseCalls ()
		{
			var adapter = new PingAdapter ();
			var conn = new Connection (80);
			var ping = Ping ();
			var sig = "(Lcom/mixpanel/android/java_websocket/WebSocket;Lcom/mixpanel/android/java_websocket/framing/Framedata;)V";
			// The method ID comes from the Java class, so the call on the adapter's handle goes
			// through the native registered for the C# override; comparing handles shows the
			// override got the very frame passed in.
			var id = JNIEnv.GetMethodID (JNIEnv.FindClass ("com/mixpanel/android/java_websocket/WebSocketAdapter"), "onWebsocketPing", sig);
			JNIEnv.CallVoidMethod (adapter.Handle, id, new JValue (conn), new JValue (ping));
			Assert.Equal (ping.Handle, adapter.Ping.Handle);
			AssertPong (conn);

			var draft = new Upper ();
			id = JNIEnv.GetMethodID (JNIEnv.FindClass ("com/mixpanel/android/java_websocket/drafts/Draft_10"), "createFrames", "(Ljava/lang/String;Z)Ljava/util/List;");
			// The result handle is a Java list, which FromJniHandle wraps as a list of IFramedata.
			var frames = JavaList<IFramedata>.FromJniHandle (JNIEnv.CallObjectMethod (draft.Handle, id, new JValue (JNIEnv.NewString ("hi")), new JValue (false)), JniHandleOwnership.TransferLocalRef);
			var frame = Assert.Single (frames);
			Assert.Equal (FramedataOpcode.Text, frame.Opcode);
			Assert.Equal ("HI", Text (frame.PayloadData));
		}

		[Fact]
		public void JavaCallsReachCSharpFactoriesAndChannels ()
		{
			var factory = new Factory ();
			var adapter = new Adapter ();
			var socket = new Java.Net.Socket ();
			var drafts = new List<Draft> { new Draft_10 (), new Draft_10 () };
			var cls = JNIEnv.FindClass ("com/mixpanel/android/java_websocket/WebSocketFactory");
			var one = JNIEnv.GetMethodID (cls, "createWebSocket", "(Lcom/mixpanel/android/java_websocket/WebSocketAdapter;Lcom/mixpanel/android/java_websocket/drafts/Draft;Ljava/net/Socket;)Lcom/mixpanel/android/java_websocket/WebSocket;");
			var made = JNIEnv.CallObjectMethod (factory.Handle, one, new JValue (adapter), new JValue (drafts [0]), new JValue (socket));
			// GetObject must return the very C# connection the factory made, not a new wrapper,
			// and Args must hold the same adapter, draft and socket that were passed as JValues.
			Assert.Same (factory.Made, Java.Lang.Object.GetObject<IWebSocket> (made, JniHandleOwnership.TransferLocalRef));
			Assert.Equal (new object [] { adapter, drafts [0], socket }, factory.Args);

			var many = JNIEnv.GetMethodID (cls, "createWebSocket", "(Lcom/mixpanel/android/java_websocket/WebSocketAdapter;Ljava/util/List;Ljava/net/Socket;)Lcom/mixpanel/android/java_websocket/WebSocket;");
			// Here the drafts go in as a Java list handle, and the factory must get a C# list
			// equal to the original.
			made = JNIEnv.CallObjectMethod (factory.Handle, many, new JValue (adapter), new JValue (JavaList<Draft>.ToLocalJniHandle (drafts)), new JValue (socket));
			Assert.Same (factory.Made, Java.Lang.Object.GetObject<IWebSocket> (made, JniHandleOwnership.TransferLocalRef));
			Assert.Equal (drafts, (IList<Draft>) factory.Args [1]);

			var channel = new Channel ();
			cls = JNIEnv.FindClass ("com/mixpanel/android/java_websocket/WrappedByteChannel");
			// Channel is a C# object too, so these calls on its handle reach IsNeedRead and
			// ReadMore.
			Assert.True (JNIEnv.CallBooleanMethod (channel.Handle, JNIEnv.GetMethodID (cls, "isNeedRead", "()Z")));
			var buffer = ByteBuffer.Allocate (4);
			Assert.Equal (3, JNIEnv.CallIntMethod (channel.Handle, JNIEnv.GetMethodID (cls, "readMore", "(Ljava/nio/ByteBuffer;)I"), new JValue (buffer)));
			Assert.Equal (3, buffer.Position ());
		}
	}
}

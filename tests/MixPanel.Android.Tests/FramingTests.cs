/*
 * Checks the WebSocket frame codec of Draft_10 from C#. Frames built by CreateFrames and
 * serialized by CreateBinaryFrame must match RFC 6455 bytes, and TranslateFrame must parse them
 * back. TranslateFrame holds partial input across calls until Reset. Each test takes a fresh draft
 * in the role it needs, because a server reads masked client frames and the draft keeps unfinished
 * bytes between calls. A C#-implemented IFramedata is also serialized, through the interface
 * members the Java side calls.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Com.Mixpanel.Android.Java_websocket;
using Com.Mixpanel.Android.Java_websocket.Drafts;
using Com.Mixpanel.Android.Java_websocket.Framing;
using Java.Nio;
using Xunit;

namespace MixPanel.Android.Tests
{
	public class FramingTests
	{
		static Draft_10 Draft (WebSocketRole role) => Wire.Draft (role);
		static byte [] Bytes (ByteBuffer buffer) => Wire.Bytes (buffer);

		static ByteBuffer Wrap (params byte [] bytes) => ByteBuffer.Wrap (bytes);

		[Fact]
		public void FramesGoOutAsRfc6455BytesAndComeBackWhole ()
		{
			var server = Draft (WebSocketRole.Server);
			var hello = server.CreateBinaryFrame (server.CreateFrames ("hello", false) [0]);
			// 0x81 is FIN plus the text opcode, and 0x05 is the unmasked length, followed by the
			// five payload bytes. A server-role frame is not masked.
			Assert.Equal (new byte [] { 0x81, 0x05, 0x68, 0x65, 0x6c, 0x6c, 0x6f }, Bytes (hello));

			var client = Draft (WebSocketRole.Client);
			var masked = client.CreateBinaryFrame (client.CreateFrames ("hello", true) [0]);
			// A client masks its frames, so the length byte gets its high bit: 0x80 | 5 = 0x85.
			// The server unmasks on read.
			Assert.Equal (0x85, Bytes (masked) [1]);
			var text = Assert.Single (server.TranslateFrame (masked));
			Assert.Same (FramedataOpcode.Text, text.Opcode);
			Assert.Equal ("hello", Encoding.UTF8.GetString (Bytes (text.PayloadData)));

			foreach (int size in new [] { 200, 70000 }) {
				var payload = Enumerable.Range (0, size).Select (i => (byte) i).ToArray ();
				var wire = client.CreateBinaryFrame (client.CreateFrames (ByteBuffer.Wrap (payload), true) [0]);
				// 200 exceeds 125, so the length field holds 126 and a 16-bit length follows.
				// 70000 exceeds 65535, so it holds 127 and a 64-bit length follows. The mask bit
				// is stripped with 0x7f.
				Assert.Equal (size < 65536 ? 126 : 127, Bytes (wire) [1] & 0x7f);
				var back = Assert.Single (server.TranslateFrame (wire));
				Assert.Same (FramedataOpcode.Binary, back.Opcode);
				Assert.Equal (payload, Bytes (back.PayloadData));
			}
		}

		[Fact]
		public void TranslateFrameSplitsJoinsAndRejects ()
		{
			var server = Draft (WebSocketRole.Server);
			// Two complete frames in one buffer come back as two frames, in wire order.
			var two = server.TranslateFrame (Wrap (0x81, 0x01, 0x61, 0x82, 0x02, 0x01, 0x02));
			Assert.Equal (new [] { FramedataOpcode.Text, FramedataOpcode.Binary }, two.Select (f => f.Opcode));

			// The header announces five bytes but only two are present, so nothing is returned.
			// The draft keeps those bytes, and the next call's three bytes complete the frame.
			Assert.Empty (server.TranslateFrame (Wrap (0x81, 0x05, 0x68, 0x65)));
			var joined = Assert.Single (server.TranslateFrame (Wrap (0x6c, 0x6c, 0x6f)));
			Assert.Equal ("hello", Encoding.UTF8.GetString (Bytes (joined.PayloadData)));
			Assert.Empty (server.TranslateFrame (Wrap (0x81, 0x05, 0x68)));
			// Reset drops the buffered partial frame, so the next bytes parse as a fresh empty
			// binary frame instead of being appended to it.
			server.Reset ();
			Assert.Same (FramedataOpcode.Binary, Assert.Single (server.TranslateFrame (Wrap (0x82, 0x00))).Opcode);

			var e = Assert.Throws<Draft_10.IncompleteException> (() => server.TranslateSingleFrame (Wrap (0x81, 0x05, 0x68)));
			// 7 is the whole frame size: two header bytes plus the five announced payload bytes.
			Assert.Equal (7, e.PreferedSize);
			// Each of these is rejected with a Java exception: opcode 3 is reserved, 0xc1 sets
			// RSV1, 0x09 is a ping without FIN, and the last is a negative allocation size.
			Assert.ThrowsAny<Java.Lang.Throwable> (() => server.TranslateSingleFrame (Wrap (0x83, 0x00)));
			Assert.ThrowsAny<Java.Lang.Throwable> (() => server.TranslateSingleFrame (Wrap (0xc1, 0x00)));
			Assert.ThrowsAny<Java.Lang.Throwable> (() => server.TranslateSingleFrame (Wrap (0x09, 0x00)));
			Assert.ThrowsAny<Java.Lang.Throwable> (() => server.CheckAlloc (-1));
		}

		[Fact]
		public void ACloseFrameReadsItsCodeAndMessage ()
		{
			// 0x88 is a final close frame. Its payload starts with the code 0x03e8 = 1000 in
			// big-endian order, then the UTF-8 reason.
			var frame = Assert.Single (Draft (WebSocketRole.Server).TranslateFrame (Wrap (0x88, 0x05, 0x03, 0xe8, 0x62, 0x79, 0x65)));
			var close = frame.JavaCast<ICloseFrame> ();
			Assert.Equal (1000, close.CloseCode);
			Assert.Equal ("bye", close.Message);
		}

		[Fact]
		public void ContinuousFramesCarryTheOpcodeFirstAndFinLast ()
		{
			var draft = Draft (WebSocketRole.Server);
			// Only the first part carries the Text opcode and the later parts are Continuous. Only
			// the last part (i == 2) is final.
			var parts = new [] { "one ", "two ", "three" }.Select ((text, i) =>
				Assert.Single (draft.ContinuousFrame (FramedataOpcode.Text, ByteBuffer.Wrap (Encoding.UTF8.GetBytes (text)), i == 2))).ToList ();
			Assert.Equal (new [] { FramedataOpcode.Text, FramedataOpcode.Continuous, FramedataOpcode.Continuous }, parts.Select (p => p.Opcode));
			Assert.Equal (new [] { false, false, true }, parts.Select (p => p.IsFin));
			// Append joins the payloads onto the first frame and takes the FIN of the appended
			// frame, so after the last part the first frame is final.
			parts [0].Append (parts [1]);
			parts [0].Append (parts [2]);
			Assert.True (parts [0].IsFin);
			Assert.Equal ("one two three", Encoding.UTF8.GetString (Bytes (parts [0].PayloadData)));
		}

		/// <summary>
		/// A C# IFramedata whose members the Java serializer calls back. Append is not exercised
		/// here.
		/// </summary>
		class PingFrame : Java.Lang.Object, IFramedata
		{
			public bool IsFin => true;
			public FramedataOpcode Opcode => FramedataOpcode.Ping;
			public ByteBuffer PayloadData => ByteBuffer.Wrap (new byte [] { 1, 2, 3 });
			public bool TransfereMasked => false;
			public void Append (IFramedata p0) => throw new NotSupportedException ();
		}

		[Fact]
		public void ACSharpFrameIsReadThroughItsNatives ()
		{
			var wire = Draft (WebSocketRole.Server).CreateBinaryFrame (new PingFrame ());
			// 0x89 is FIN plus the ping opcode, and 0x03 is the length. There is no mask because
			// the draft is in the server role.
			Assert.Equal (new byte [] { 0x89, 0x03, 1, 2, 3 }, Bytes (wire));
		}
	}
}

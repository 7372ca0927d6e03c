using Com.Mixpanel.Android.Java_websocket;
using Com.Mixpanel.Android.Java_websocket.Drafts;
using Java.Nio;

namespace MixPanel.Android.Tests
{
	/// <summary>What the tests share: a Draft_10 in a role, and a buffer's remaining bytes.</summary>
	static class Wire
	{
		public static Draft_10 Draft (WebSocketRole role)
		{
			var draft = new Draft_10 ();
			draft.SetParseMode (role);
			return draft;
		}

		/// <summary>The remaining bytes, the buffer's position left where it was.</summary>
		public static byte [] Bytes (ByteBuffer buffer)
		{
			var bytes = new byte [buffer.Remaining ()];
			buffer.Duplicate ().Get (bytes);
			return bytes;
		}
	}
}

// Stand-ins for the Mono.Android host classes that the binding's signatures name (java.net,
// java.util.Iterator, org.json, android.content, javax.net.ssl, java.nio.channels, java.io): only
// the members that the binding, the tests and the example call. Each is its own Java object.
using System;
using System.Collections;
using System.Text.Json.Nodes;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/InetSocketAddress", DoNotGenerateAcw = true)]
	public sealed class InetSocketAddress : Java.Lang.Object
	{
		public InetSocketAddress (int port)
		{
			Port = port;
		}

		public int Port { get; }
	}

	/// <summary>A socket only as an argument the binding passes on; it connects nowhere.</summary>
	[Register ("java/net/Socket", DoNotGenerateAcw = true)]
	public class Socket : Java.Lang.Object
	{
	}
}

namespace Java.Util
{
	[Register ("java/util/Iterator", "", "")]
	public interface IIterator : IJavaObject
	{
		bool HasNext ();
		Java.Lang.Object Next ();
	}

	/// <summary>An iterator over a Java collection's items; each comes out as a Java.Lang.Object.</summary>
	[Register ("java/util/ArrayList$Itr", DoNotGenerateAcw = true)]
	public sealed class ArrayIterator : Java.Lang.Object, IIterator
	{
		readonly IEnumerator items;
		bool hasNext;

		public ArrayIterator (IEnumerable items)
		{
			this.items = items.GetEnumerator ();
			hasNext = this.items.MoveNext ();
		}

		public bool HasNext () => hasNext;

		public Java.Lang.Object Next ()
		{
			if (!hasNext)
				throw new Java.Lang.Exception ("java.util.NoSuchElementException");
			var item = items.Current;
			hasNext = items.MoveNext ();
			return Java.Lang.Object.GetObject<Java.Lang.Object> (Jvm.HandleOf (item), JniHandleOwnership.DoNotTransfer);
		}
	}
}

namespace Org.Json
{
	/// <summary>A JSON object made from JSON text and printed back as JSON text.</summary>
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object
	{
		readonly JsonObject json;

		public JSONObject (string json)
		{
			try {
				this.json = JsonNode.Parse (json) as JsonObject;
			} catch (System.Text.Json.JsonException e) {
				throw new Java.Lang.Exception ("org.json.JSONException: " + e.Message);
			}
			if (this.json == null)
				throw new Java.Lang.Exception ("org.json.JSONException: not a JSON object: " + json);
		}

		public override string ToString () => json.ToJsonString ();
	}
}

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
	}
}

namespace Javax.Net.Ssl
{
	[Register ("javax/net/ssl/SSLSocketFactory", DoNotGenerateAcw = true)]
	public class SSLSocketFactory : Java.Lang.Object
	{
	}
}

namespace Java.IO
{
	[Register ("java/io/Closeable", "", "")]
	public interface ICloseable : IJavaObject
	{
		void Close ();
	}
}

namespace Java.Nio.Channels
{
	[Register ("java/nio/channels/Channel", "", "")]
	public interface IChannel : Java.IO.ICloseable
	{
		bool IsOpen { get; }
	}

	[Register ("java/nio/channels/ReadableByteChannel", "", "")]
	public interface IReadableByteChannel : IChannel
	{
		int Read (Java.Nio.ByteBuffer dst);
	}

	[Register ("java/nio/channels/WritableByteChannel", "", "")]
	public interface IWritableByteChannel : IChannel
	{
		int Write (Java.Nio.ByteBuffer src);
	}

	[Register ("java/nio/channels/ByteChannel", "", "")]
	public interface IByteChannel : IReadableByteChannel, IWritableByteChannel
	{
	}
}

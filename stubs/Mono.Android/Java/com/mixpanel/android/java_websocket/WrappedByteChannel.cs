// Java part: com.mixpanel.android.java_websocket.WrappedByteChannel, a byte channel wrapped by
// another (say one that encrypts), with the channel members it inherits from java.nio.channels.
using ByteBuffer = global::Java.Nio.ByteBuffer;

namespace com.mixpanel.android.java_websocket
{
	public interface WrappedByteChannel
	{
		bool isNeedWrite ();
		void writeMore ();
		bool isNeedRead ();
		int readMore (ByteBuffer dst);
		bool isBlocking ();

		// From ByteChannel (ReadableByteChannel, WritableByteChannel, Channel, Closeable).
		int read (ByteBuffer dst);
		int write (ByteBuffer src);
		bool isOpen ();
		void close ();
	}
}

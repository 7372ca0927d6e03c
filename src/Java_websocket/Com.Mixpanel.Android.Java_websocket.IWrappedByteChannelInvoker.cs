using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WrappedByteChannel']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/WrappedByteChannel", "", "Com.Mixpanel.Android.Java_websocket.IWrappedByteChannelInvoker")]
	public interface IWrappedByteChannel : global::Java.Nio.Channels.IByteChannel, global::Java.Nio.Channels.IReadableByteChannel, global::Java.Nio.Channels.IChannel, global::Java.IO.ICloseable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Nio.Channels.IWritableByteChannel {

		/// <summary>
		/// These flags describe a wrapped channel; ReadMore and WriteMore act on them, so callers
		/// should check IsNeedRead or IsNeedWrite before calling.
		/// </summary>
		bool IsBlocking {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WrappedByteChannel']/method[@name='isBlocking' and count(parameter)=0]"
			[Register ("isBlocking", "()Z", "GetIsBlockingHandler:Com.Mixpanel.Android.Java_websocket.IWrappedByteChannelInvoker, MixPanel.Android")]
			get;
		}

		/// <summary>
		/// When true, ReadMore should be called to drain data already held inside the wrapper.
		/// </summary>
		bool IsNeedRead {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WrappedByteChannel']/method[@name='isNeedRead' and count(parameter)=0]"
			[Register ("isNeedRead", "()Z", "GetIsNeedReadHandler:Com.Mixpanel.Android.Java_websocket.IWrappedByteChannelInvoker, MixPanel.Android")]
			get;
		}

		/// <summary>
		/// When true, WriteMore should be called to push data still held inside the wrapper.
		/// </summary>
		bool IsNeedWrite {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WrappedByteChannel']/method[@name='isNeedWrite' and count(parameter)=0]"
			[Register ("isNeedWrite", "()Z", "GetIsNeedWriteHandler:Com.Mixpanel.Android.Java_websocket.IWrappedByteChannelInvoker, MixPanel.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WrappedByteChannel']/method[@name='readMore' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("readMore", "(Ljava/nio/ByteBuffer;)I", "GetReadMore_Ljava_nio_ByteBuffer_Handler:Com.Mixpanel.Android.Java_websocket.IWrappedByteChannelInvoker, MixPanel.Android")]
		int ReadMore (global::Java.Nio.ByteBuffer p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WrappedByteChannel']/method[@name='writeMore' and count(parameter)=0]"
		[Register ("writeMore", "()V", "GetWriteMoreHandler:Com.Mixpanel.Android.Java_websocket.IWrappedByteChannelInvoker, MixPanel.Android")]
		void WriteMore ();

	}
}

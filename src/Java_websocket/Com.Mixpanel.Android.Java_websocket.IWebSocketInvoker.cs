using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/WebSocket", "", "Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker")]
	public interface IWebSocket : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Getters in this interface map to Java getters through the Register names; the JNI
		/// signature string must match the Java method exactly or the binding fails at runtime.
		/// </summary>
		global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft Draft {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='getDraft' and count(parameter)=0]"
			[Register ("getDraft", "()Lcom/mixpanel/android/java_websocket/drafts/Draft;", "GetGetDraftHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		/// <summary>
		/// True while outgoing data is still queued on the Java side.
		/// </summary>
		bool HasBufferedData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='hasBufferedData' and count(parameter)=0]"
			[Register ("hasBufferedData", "()Z", "GetHasBufferedDataHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		/// <summary>
		/// IsClosed, IsClosing, IsConnecting and IsOpen are separate Java calls, so each read may
		/// see a different state if the connection changes between them.
		/// </summary>
		bool IsClosed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='isClosed' and count(parameter)=0]"
			[Register ("isClosed", "()Z", "GetIsClosedHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		bool IsClosing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='isClosing' and count(parameter)=0]"
			[Register ("isClosing", "()Z", "GetIsClosingHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		bool IsConnecting {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='isConnecting' and count(parameter)=0]"
			[Register ("isConnecting", "()Z", "GetIsConnectingHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		/// <summary>
		/// Reports the Java flag of the same name; it is read independently of the open and closed
		/// checks.
		/// </summary>
		bool IsFlushAndClose {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='isFlushAndClose' and count(parameter)=0]"
			[Register ("isFlushAndClose", "()Z", "GetIsFlushAndCloseHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		bool IsOpen {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='isOpen' and count(parameter)=0]"
			[Register ("isOpen", "()Z", "GetIsOpenHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		/// <summary>
		/// The address objects come from Java and may be null when no socket is bound.
		/// </summary>
		global::Java.Net.InetSocketAddress LocalSocketAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='getLocalSocketAddress' and count(parameter)=0]"
			[Register ("getLocalSocketAddress", "()Ljava/net/InetSocketAddress;", "GetGetLocalSocketAddressHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		/// <summary>
		/// Returns a bound Java enum; compare by value rather than by wrapper identity.
		/// </summary>
		global::Com.Mixpanel.Android.Java_websocket.WebSocketREADYSTATE ReadyState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='getReadyState' and count(parameter)=0]"
			[Register ("getReadyState", "()Lcom/mixpanel/android/java_websocket/WebSocket$READYSTATE;", "GetGetReadyStateHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		/// <summary>
		/// The remote counterpart of LocalSocketAddress, returned through the same JNI getter
		/// pattern.
		/// </summary>
		global::Java.Net.InetSocketAddress RemoteSocketAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='getRemoteSocketAddress' and count(parameter)=0]"
			[Register ("getRemoteSocketAddress", "()Ljava/net/InetSocketAddress;", "GetGetRemoteSocketAddressHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		/// <summary>
		/// The same Java name appears on the client handshake; the two are separate bindings with
		/// separate Register handlers.
		/// </summary>
		string ResourceDescriptor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='getResourceDescriptor' and count(parameter)=0]"
			[Register ("getResourceDescriptor", "()Ljava/lang/String;", "GetGetResourceDescriptorHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='close' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("close", "(I)V", "GetClose_IHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
		void Close (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='close' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("close", "(ILjava/lang/String;)V", "GetClose_ILjava_lang_String_Handler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
		void Close (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='closeConnection' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("closeConnection", "(ILjava/lang/String;)V", "GetCloseConnection_ILjava_lang_String_Handler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
		void CloseConnection (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='send' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("send", "([B)V", "GetSend_arrayBHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
		void Send (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='send' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("send", "(Ljava/lang/String;)V", "GetSend_Ljava_lang_String_Handler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
		void Send (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='send' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("send", "(Ljava/nio/ByteBuffer;)V", "GetSend_Ljava_nio_ByteBuffer_Handler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
		void Send (global::Java.Nio.ByteBuffer p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='sendFragmentedFrame' and count(parameter)=3 and parameter[1][@type='com.mixpanel.android.java_websocket.framing.Framedata.Opcode'] and parameter[2][@type='java.nio.ByteBuffer'] and parameter[3][@type='boolean']]"
		[Register ("sendFragmentedFrame", "(Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;Ljava/nio/ByteBuffer;Z)V", "GetSendFragmentedFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_ZHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
		void SendFragmentedFrame (global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode p0, global::Java.Nio.ByteBuffer p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='sendFrame' and count(parameter)=1 and parameter[1][@type='com.mixpanel.android.java_websocket.framing.Framedata']]"
		[Register ("sendFrame", "(Lcom/mixpanel/android/java_websocket/framing/Framedata;)V", "GetSendFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Handler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
		void SendFrame (global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata p0);

	}
}

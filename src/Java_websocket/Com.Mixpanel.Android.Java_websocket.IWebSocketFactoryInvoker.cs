using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocketFactory']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/WebSocketFactory", "", "Com.Mixpanel.Android.Java_websocket.IWebSocketFactoryInvoker")]
	public interface IWebSocketFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocketFactory']/method[@name='createWebSocket' and count(parameter)=3 and parameter[1][@type='com.mixpanel.android.java_websocket.WebSocketAdapter'] and parameter[2][@type='com.mixpanel.android.java_websocket.drafts.Draft'] and parameter[3][@type='java.net.Socket']]"
		[Register ("createWebSocket", "(Lcom/mixpanel/android/java_websocket/WebSocketAdapter;Lcom/mixpanel/android/java_websocket/drafts/Draft;Ljava/net/Socket;)Lcom/mixpanel/android/java_websocket/WebSocket;", "GetCreateWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Lcom_mixpanel_android_java_websocket_drafts_Draft_Ljava_net_Socket_Handler:Com.Mixpanel.Android.Java_websocket.IWebSocketFactoryInvoker, MixPanel.Android")]
		global::Com.Mixpanel.Android.Java_websocket.IWebSocket CreateWebSocket (global::Com.Mixpanel.Android.Java_websocket.WebSocketAdapter p0, global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft p1, global::Java.Net.Socket p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocketFactory']/method[@name='createWebSocket' and count(parameter)=3 and parameter[1][@type='com.mixpanel.android.java_websocket.WebSocketAdapter'] and parameter[2][@type='java.util.List&lt;com.mixpanel.android.java_websocket.drafts.Draft&gt;'] and parameter[3][@type='java.net.Socket']]"
		[Register ("createWebSocket", "(Lcom/mixpanel/android/java_websocket/WebSocketAdapter;Ljava/util/List;Ljava/net/Socket;)Lcom/mixpanel/android/java_websocket/WebSocket;", "GetCreateWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Ljava_util_List_Ljava_net_Socket_Handler:Com.Mixpanel.Android.Java_websocket.IWebSocketFactoryInvoker, MixPanel.Android")]
		global::Com.Mixpanel.Android.Java_websocket.IWebSocket CreateWebSocket (global::Com.Mixpanel.Android.Java_websocket.WebSocketAdapter p0, System.Collections.Generic.IList<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> p1, global::Java.Net.Socket p2);

	}
}

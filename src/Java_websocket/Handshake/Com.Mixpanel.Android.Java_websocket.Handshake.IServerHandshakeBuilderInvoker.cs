using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket.Handshake {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='ServerHandshakeBuilder']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/handshake/ServerHandshakeBuilder", "", "Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilderInvoker")]
	public interface IServerHandshakeBuilder : global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakeBuilder, global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshake {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='ServerHandshakeBuilder']/method[@name='setHttpStatus' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("setHttpStatus", "(S)V", "GetSetHttpStatus_SHandler:Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilderInvoker, MixPanel.Android")]
		void SetHttpStatus (short p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='ServerHandshakeBuilder']/method[@name='setHttpStatusMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setHttpStatusMessage", "(Ljava/lang/String;)V", "GetSetHttpStatusMessage_Ljava_lang_String_Handler:Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilderInvoker, MixPanel.Android")]
		void SetHttpStatusMessage (string p0);

	}
}

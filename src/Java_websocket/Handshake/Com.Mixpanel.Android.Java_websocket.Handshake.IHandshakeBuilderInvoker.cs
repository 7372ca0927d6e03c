using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket.Handshake {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='HandshakeBuilder']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/handshake/HandshakeBuilder", "", "Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakeBuilderInvoker")]
	public interface IHandshakeBuilder : global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='HandshakeBuilder']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("put", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPut_Ljava_lang_String_Ljava_lang_String_Handler:Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakeBuilderInvoker, MixPanel.Android")]
		void Put (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='HandshakeBuilder']/method[@name='setContent' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setContent", "([B)V", "GetSetContent_arrayBHandler:Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakeBuilderInvoker, MixPanel.Android")]
		void SetContent (byte[] p0);

	}
}

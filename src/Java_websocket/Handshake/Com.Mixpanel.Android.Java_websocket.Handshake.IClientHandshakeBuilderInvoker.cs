using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket.Handshake {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='ClientHandshakeBuilder']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/handshake/ClientHandshakeBuilder", "", "Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshakeBuilderInvoker")]
	public interface IClientHandshakeBuilder : global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake, global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakeBuilder {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='ClientHandshakeBuilder']/method[@name='setResourceDescriptor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setResourceDescriptor", "(Ljava/lang/String;)V", "GetSetResourceDescriptor_Ljava_lang_String_Handler:Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshakeBuilderInvoker, MixPanel.Android")]
		void SetResourceDescriptor (string p0);

	}
}

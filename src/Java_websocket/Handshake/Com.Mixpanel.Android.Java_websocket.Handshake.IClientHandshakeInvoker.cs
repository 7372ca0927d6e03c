using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket.Handshake {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='ClientHandshake']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/handshake/ClientHandshake", "", "Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshakeInvoker")]
	public interface IClientHandshake : global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The request path sent in the client handshake, set through
		/// IClientHandshakeBuilder.SetResourceDescriptor.
		/// </summary>
		string ResourceDescriptor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='ClientHandshake']/method[@name='getResourceDescriptor' and count(parameter)=0]"
			[Register ("getResourceDescriptor", "()Ljava/lang/String;", "GetGetResourceDescriptorHandler:Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshakeInvoker, MixPanel.Android")]
			get;
		}

	}
}

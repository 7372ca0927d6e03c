using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket.Handshake {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='ServerHandshake']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/handshake/ServerHandshake", "", "Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeInvoker")]
	public interface IServerHandshake : global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The HTTP status is carried as a Java short, which is wide enough for three-digit codes.
		/// </summary>
		short HttpStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='ServerHandshake']/method[@name='getHttpStatus' and count(parameter)=0]"
			[Register ("getHttpStatus", "()S", "GetGetHttpStatusHandler:Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeInvoker, MixPanel.Android")]
			get;
		}

		/// <summary>
		/// The reason phrase is read separately from the numeric status and may be null.
		/// </summary>
		string HttpStatusMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='ServerHandshake']/method[@name='getHttpStatusMessage' and count(parameter)=0]"
			[Register ("getHttpStatusMessage", "()Ljava/lang/String;", "GetGetHttpStatusMessageHandler:Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeInvoker, MixPanel.Android")]
			get;
		}

	}
}

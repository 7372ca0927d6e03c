using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket.Framing {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='CloseFrame']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/framing/CloseFrame", "", "Com.Mixpanel.Android.Java_websocket.Framing.ICloseFrameInvoker")]
	public interface ICloseFrame : global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The close code comes from Java as an int; this binding does not check its range.
		/// </summary>
		int CloseCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='CloseFrame']/method[@name='getCloseCode' and count(parameter)=0]"
			[Register ("getCloseCode", "()I", "GetGetCloseCodeHandler:Com.Mixpanel.Android.Java_websocket.Framing.ICloseFrameInvoker, MixPanel.Android")]
			get;
		}

		/// <summary>
		/// The close reason text may be empty or null, depending on the frame received.
		/// </summary>
		string Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='CloseFrame']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:Com.Mixpanel.Android.Java_websocket.Framing.ICloseFrameInvoker, MixPanel.Android")]
			get;
		}

	}
}

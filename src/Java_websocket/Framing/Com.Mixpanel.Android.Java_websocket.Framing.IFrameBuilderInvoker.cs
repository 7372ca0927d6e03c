using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket.Framing {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='FrameBuilder']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/framing/FrameBuilder", "", "Com.Mixpanel.Android.Java_websocket.Framing.IFrameBuilderInvoker")]
	public interface IFrameBuilder : global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='FrameBuilder']/method[@name='setFin' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFin", "(Z)V", "GetSetFin_ZHandler:Com.Mixpanel.Android.Java_websocket.Framing.IFrameBuilderInvoker, MixPanel.Android")]
		void SetFin (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='FrameBuilder']/method[@name='setOptcode' and count(parameter)=1 and parameter[1][@type='com.mixpanel.android.java_websocket.framing.Framedata.Opcode']]"
		[Register ("setOptcode", "(Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;)V", "GetSetOptcode_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Handler:Com.Mixpanel.Android.Java_websocket.Framing.IFrameBuilderInvoker, MixPanel.Android")]
		void SetOptcode (global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='FrameBuilder']/method[@name='setPayload' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("setPayload", "(Ljava/nio/ByteBuffer;)V", "GetSetPayload_Ljava_nio_ByteBuffer_Handler:Com.Mixpanel.Android.Java_websocket.Framing.IFrameBuilderInvoker, MixPanel.Android")]
		void SetPayload (global::Java.Nio.ByteBuffer p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='FrameBuilder']/method[@name='setTransferemasked' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTransferemasked", "(Z)V", "GetSetTransferemasked_ZHandler:Com.Mixpanel.Android.Java_websocket.Framing.IFrameBuilderInvoker, MixPanel.Android")]
		void SetTransferemasked (bool p0);

	}
}

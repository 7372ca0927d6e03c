using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket.Framing {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='Framedata']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/framing/Framedata", "", "Com.Mixpanel.Android.Java_websocket.Framing.IFramedataInvoker")]
	public interface IFramedata : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// A false value marks a fragment; Append is used to join the later fragments onto this
		/// frame.
		/// </summary>
		bool IsFin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='Framedata']/method[@name='isFin' and count(parameter)=0]"
			[Register ("isFin", "()Z", "GetIsFinHandler:Com.Mixpanel.Android.Java_websocket.Framing.IFramedataInvoker, MixPanel.Android")]
			get;
		}

		/// <summary>
		/// The opcode is a bound Java enum nested in Framedata, which is why the name is
		/// FramedataOpcode.
		/// </summary>
		global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode Opcode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='Framedata']/method[@name='getOpcode' and count(parameter)=0]"
			[Register ("getOpcode", "()Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;", "GetGetOpcodeHandler:Com.Mixpanel.Android.Java_websocket.Framing.IFramedataInvoker, MixPanel.Android")]
			get;
		}

		/// <summary>
		/// The buffer is the Java ByteBuffer itself; reading it moves its position on the Java
		/// side.
		/// </summary>
		global::Java.Nio.ByteBuffer PayloadData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='Framedata']/method[@name='getPayloadData' and count(parameter)=0]"
			[Register ("getPayloadData", "()Ljava/nio/ByteBuffer;", "GetGetPayloadDataHandler:Com.Mixpanel.Android.Java_websocket.Framing.IFramedataInvoker, MixPanel.Android")]
			get;
		}

		/// <summary>
		/// The spelling matches the Java getter name and must stay as is for the JNI lookup.
		/// </summary>
		bool TransfereMasked {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='Framedata']/method[@name='getTransfereMasked' and count(parameter)=0]"
			[Register ("getTransfereMasked", "()Z", "GetGetTransfereMaskedHandler:Com.Mixpanel.Android.Java_websocket.Framing.IFramedataInvoker, MixPanel.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='Framedata']/method[@name='append' and count(parameter)=1 and parameter[1][@type='com.mixpanel.android.java_websocket.framing.Framedata']]"
		[Register ("append", "(Lcom/mixpanel/android/java_websocket/framing/Framedata;)V", "GetAppend_Lcom_mixpanel_android_java_websocket_framing_Framedata_Handler:Com.Mixpanel.Android.Java_websocket.Framing.IFramedataInvoker, MixPanel.Android")]
		void Append (Com.Mixpanel.Android.Java_websocket.Framing.IFramedata p0);

	}
}

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket.Handshake {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='Handshakedata']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/handshake/Handshakedata", "", "Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedataInvoker")]
	public interface IHandshakedata : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='Handshakedata']/method[@name='getContent' and count(parameter)=0]"
		[Register ("getContent", "()[B", "GetGetContentHandler:Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedataInvoker, MixPanel.Android")]
		byte[] GetContent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='Handshakedata']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFieldValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetFieldValue_Ljava_lang_String_Handler:Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedataInvoker, MixPanel.Android")]
		string GetFieldValue (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='Handshakedata']/method[@name='hasFieldValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasFieldValue", "(Ljava/lang/String;)Z", "GetHasFieldValue_Ljava_lang_String_Handler:Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedataInvoker, MixPanel.Android")]
		bool HasFieldValue (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='Handshakedata']/method[@name='iterateHttpFields' and count(parameter)=0]"
		[Register ("iterateHttpFields", "()Ljava/util/Iterator;", "GetIterateHttpFieldsHandler:Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedataInvoker, MixPanel.Android")]
		global::Java.Util.IIterator IterateHttpFields ();

	}
}

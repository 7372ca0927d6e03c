/*
 * Lets managed code invoke the four event callbacks of a Java WebSocketClient object whose
 * concrete class has no managed subclass of its own. Each override resolves its Java method ID on
 * first use and packs its arguments into a stack-allocated JValue block. It then makes a virtual
 * JNI call on this object's handle, so the Java implementation of the callback is the code that
 * runs.
 */
using System;
using Android.Runtime;

namespace Com.Mixpanel.Android.Java_websocket.Client {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mixpanel.android.java_websocket.client']/class[@name='WebSocketClient']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/client/WebSocketClient", DoNotGenerateAcw=true)]
	internal class WebSocketClientInvoker : global::Com.Mixpanel.Android.Java_websocket.Client.WebSocketClient {

		/// <summary>
		/// Shared by all instances. IntPtr.Zero marks an ID that has not been looked up yet, and
		/// the first call of the matching override stores the result here.
		/// </summary>
		static IntPtr id_onClose_ILjava_lang_String_Z;
		static IntPtr id_onError_Ljava_lang_Exception_;
		static IntPtr id_onMessage_Ljava_lang_String_;
		static IntPtr id_onOpen_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_;

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether this wrapper takes
		/// ownership of the handle it is given.
		/// </summary>
		public WebSocketClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override Type ThresholdType {
			get { return typeof (WebSocketClientInvoker); }
		}

		[Register ("onClose", "(ILjava/lang/String;Z)V", "GetOnClose_ILjava_lang_String_ZHandler")]
		public override unsafe void OnClose (int p0, string p1, bool p2)
		{
			// GetMethodID matches on name plus signature, so the "(ILjava/lang/String;Z)V" string
			// must stay in step with the Register attribute above.
			if (id_onClose_ILjava_lang_String_Z == IntPtr.Zero)
				id_onClose_ILjava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onClose", "(ILjava/lang/String;Z)V");
			// p1 becomes a temporary local Java string. The finally block deletes it even when the
			// Java callback throws, so repeated close events do not pile up local references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots in JNI signature order: the int, the string handle, then the bool.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) (this)).Handle, id_onClose_ILjava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
		public override unsafe void OnError (global::Java.Lang.Exception p0)
		{
			if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
			// The exception is already a Java object, so its handle goes in directly and nothing
			// has to be freed afterwards; OnOpen passes its handshake the same way.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) (this)).Handle, id_onError_Ljava_lang_Exception_, __args);
		}

		[Register ("onMessage", "(Ljava/lang/String;)V", "GetOnMessage_Ljava_lang_String_Handler")]
		public override unsafe void OnMessage (string p0)
		{
			if (id_onMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_onMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onMessage", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) (this)).Handle, id_onMessage_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("onOpen", "(Lcom/mixpanel/android/java_websocket/handshake/ServerHandshake;)V", "GetOnOpen_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_Handler")]
		public override unsafe void OnOpen (global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshake p0)
		{
			if (id_onOpen_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_ == IntPtr.Zero)
				id_onOpen_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_ = JNIEnv.GetMethodID (class_ref, "onOpen", "(Lcom/mixpanel/android/java_websocket/handshake/ServerHandshake;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) (this)).Handle, id_onOpen_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_, __args);
		}

	}
}

using System;
using Android.Runtime;

namespace Com.Mixpanel.Android.Java_websocket.Client {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mixpanel.android.java_websocket.client']/class[@name='WebSocketClient']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/client/WebSocketClient", DoNotGenerateAcw=true)]
	public abstract class WebSocketClient : global::Com.Mixpanel.Android.Java_websocket.WebSocketAdapter {

		/// <summary>
		/// The class reference of WebSocketClient itself; it hides WebSocketAdapter's, so the
		/// method IDs resolved here and in the invoker are looked up on this class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mixpanel/android/java_websocket/client/WebSocketClient", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebSocketClient); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the reference it is given.
		/// </summary>
		protected WebSocketClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_onClose_ILjava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract onClose. The delegate is built once and kept in a static
		/// so it is never collected while Java can still call it.
		/// </summary>
		static Delegate GetOnClose_ILjava_lang_String_ZHandler ()
		{
			if (cb_onClose_ILjava_lang_String_Z == null)
				cb_onClose_ILjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, bool>) n_OnClose_ILjava_lang_String_Z);
			return cb_onClose_ILjava_lang_String_Z;
		}

		/// <summary>
		/// Java calls this to run the managed override. The reason string stays owned by the Java
		/// caller, hence DoNotTransfer.
		/// </summary>
		static void n_OnClose_ILjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2)
		{
			global::Com.Mixpanel.Android.Java_websocket.Client.WebSocketClient __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Client.WebSocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnClose (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.client']/class[@name='WebSocketClient']/method[@name='onClose' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("onClose", "(ILjava/lang/String;Z)V", "GetOnClose_ILjava_lang_String_ZHandler")]
		public abstract void OnClose (int p0, string p1, bool p2);

		static Delegate cb_onError_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetOnError_Ljava_lang_Exception_Handler ()
		{
			if (cb_onError_Ljava_lang_Exception_ == null)
				cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Exception_);
			return cb_onError_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Bridges Java's call of onError into the managed override. The exception is borrowed,
		/// not owned.
		/// </summary>
		static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Client.WebSocketClient __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Client.WebSocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.client']/class[@name='WebSocketClient']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
		public abstract void OnError (global::Java.Lang.Exception p0);

		static Delegate cb_onMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnMessage_Ljava_lang_String_Handler ()
		{
			if (cb_onMessage_Ljava_lang_String_ == null)
				cb_onMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMessage_Ljava_lang_String_);
			return cb_onMessage_Ljava_lang_String_;
		}

		static void n_OnMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Client.WebSocketClient __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Client.WebSocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMessage (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.client']/class[@name='WebSocketClient']/method[@name='onMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onMessage", "(Ljava/lang/String;)V", "GetOnMessage_Ljava_lang_String_Handler")]
		public abstract void OnMessage (string p0);

		static Delegate cb_onOpen_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_;
#pragma warning disable 0169
		static Delegate GetOnOpen_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_Handler ()
		{
			if (cb_onOpen_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_ == null)
				cb_onOpen_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOpen_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_);
			return cb_onOpen_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_;
		}

		/// <summary>
		/// Wraps the server handshake through its interface's invoker and hands it to the managed
		/// override.
		/// </summary>
		static void n_OnOpen_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Client.WebSocketClient __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Client.WebSocketClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshake p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshake> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnOpen (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.client']/class[@name='WebSocketClient']/method[@name='onOpen' and count(parameter)=1 and parameter[1][@type='com.mixpanel.android.java_websocket.handshake.ServerHandshake']]"
		[Register ("onOpen", "(Lcom/mixpanel/android/java_websocket/handshake/ServerHandshake;)V", "GetOnOpen_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_Handler")]
		public abstract void OnOpen (global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshake p0);

	}
}

using System;
using Android.Runtime;

namespace Com.Mixpanel.Android.Java_websocket {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocket.Role']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/WebSocket$Role", DoNotGenerateAcw=true)]
	public sealed class WebSocketRole : global::Java.Lang.Enum {


		/// <summary>
		/// Each constant getter resolves its JNI field ID on first use and caches it in the
		/// static beside it; every read asks Java for the constant object itself.
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocket.Role']/field[@name='CLIENT']"
		[Register ("CLIENT")]
		public static global::Com.Mixpanel.Android.Java_websocket.WebSocketRole Client {
			get {
				if (CLIENT_jfieldId == IntPtr.Zero)
					CLIENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLIENT", "Lcom/mixpanel/android/java_websocket/WebSocket$Role;");
				return GetObject<global::Com.Mixpanel.Android.Java_websocket.WebSocketRole> (JNIEnv.GetStaticObjectField (class_ref, CLIENT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr CLIENT_jfieldId;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocket.Role']/field[@name='SERVER']"
		[Register ("SERVER")]
		public static global::Com.Mixpanel.Android.Java_websocket.WebSocketRole Server {
			get {
				if (SERVER_jfieldId == IntPtr.Zero)
					SERVER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER", "Lcom/mixpanel/android/java_websocket/WebSocket$Role;");
				return GetObject<global::Com.Mixpanel.Android.Java_websocket.WebSocketRole> (JNIEnv.GetStaticObjectField (class_ref, SERVER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr SERVER_jfieldId;

		/// <summary>
		/// Holds the class reference that FindClass caches through the ref argument.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mixpanel/android/java_websocket/WebSocket$Role", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebSocketRole); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java enum instance.
		/// </summary>
		internal WebSocketRole (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocket.Role']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mixpanel/android/java_websocket/WebSocket$Role;", "")]
		public static unsafe global::Com.Mixpanel.Android.Java_websocket.WebSocketRole ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/mixpanel/android/java_websocket/WebSocket$Role;");
			// The local string reference is released in the finally block, whether or not
			// valueOf succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = GetObject<global::Com.Mixpanel.Android.Java_websocket.WebSocketRole> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocket.Role']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mixpanel/android/java_websocket/WebSocket$Role;", "")]
		public static unsafe global::Com.Mixpanel.Android.Java_websocket.WebSocketRole[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/mixpanel/android/java_websocket/WebSocket$Role;");
			// The result is a managed copy. Each call makes a new array.
			return (global::Com.Mixpanel.Android.Java_websocket.WebSocketRole[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mixpanel.Android.Java_websocket.WebSocketRole));
		}

	}
}

/*
 * Binds the Java WebSocket$READYSTATE enum to C#: the five constant getters and the static valueOf
 * and values calls all run through the Java class that class_ref finds and caches in
 * java_class_handle. Each getter and method looks up its JNI field or method ID on first use and
 * keeps it in the static beside it. Each call then wraps the object Java hands back and takes over
 * its local reference. ThresholdClass and ThresholdType give the runtime this binding's Java class
 * and managed type.
 */
using System;
using Android.Runtime;

namespace Com.Mixpanel.Android.Java_websocket {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocket.READYSTATE']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/WebSocket$READYSTATE", DoNotGenerateAcw=true)]
	public sealed class WebSocketREADYSTATE : global::Java.Lang.Enum {


		/// <summary>
		/// Each constant getter resolves its JNI field ID on first use and caches it in the
		/// static beside it; every read asks Java for the constant object itself.
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocket.READYSTATE']/field[@name='NOT_YET_CONNECTED']"
		[Register ("NOT_YET_CONNECTED")]
		public static global::Com.Mixpanel.Android.Java_websocket.WebSocketREADYSTATE NotYetConnected {
			get {
				// IntPtr.Zero marks an ID not yet looked up; once stored, nothing here resets it,
				// so later reads skip GetStaticFieldID.
				if (NOT_YET_CONNECTED_jfieldId == IntPtr.Zero)
					NOT_YET_CONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_YET_CONNECTED", "Lcom/mixpanel/android/java_websocket/WebSocket$READYSTATE;");
				// TransferLocalRef gives the wrapper ownership of the local reference from
				// GetStaticObjectField, so repeated reads do not pile up local references.
				return GetObject<global::Com.Mixpanel.Android.Java_websocket.WebSocketREADYSTATE> (JNIEnv.GetStaticObjectField (class_ref, NOT_YET_CONNECTED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cache for the NOT_YET_CONNECTED field ID; zero until the first read of NotYetConnected.
		/// </summary>
		static IntPtr NOT_YET_CONNECTED_jfieldId;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocket.READYSTATE']/field[@name='CONNECTING']"
		[Register ("CONNECTING")]
		public static global::Com.Mixpanel.Android.Java_websocket.WebSocketREADYSTATE Connecting {
			get {
				// Same lazy lookup; the signature names the nested Java class with a dollar sign,
				// WebSocket$READYSTATE, not a dot.
				if (CONNECTING_jfieldId == IntPtr.Zero)
					CONNECTING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECTING", "Lcom/mixpanel/android/java_websocket/WebSocket$READYSTATE;");
				// Returns a fresh wrapper of the Java CONNECTING constant on every read, with
				// ownership taken as in NotYetConnected.
				return GetObject<global::Com.Mixpanel.Android.Java_websocket.WebSocketREADYSTATE> (JNIEnv.GetStaticObjectField (class_ref, CONNECTING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr CONNECTING_jfieldId;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocket.READYSTATE']/field[@name='OPEN']"
		[Register ("OPEN")]
		public static global::Com.Mixpanel.Android.Java_websocket.WebSocketREADYSTATE Open {
			get {
				// Lazy ID lookup for OPEN, as for the other constants.
				if (OPEN_jfieldId == IntPtr.Zero)
					OPEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OPEN", "Lcom/mixpanel/android/java_websocket/WebSocket$READYSTATE;");
				return GetObject<global::Com.Mixpanel.Android.Java_websocket.WebSocketREADYSTATE> (JNIEnv.GetStaticObjectField (class_ref, OPEN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cache for the OPEN field ID.
		/// </summary>
		static IntPtr OPEN_jfieldId;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocket.READYSTATE']/field[@name='CLOSING']"
		[Register ("CLOSING")]
		public static global::Com.Mixpanel.Android.Java_websocket.WebSocketREADYSTATE Closing {
			get {
				// Lazy ID lookup for CLOSING, as for the other constants.
				if (CLOSING_jfieldId == IntPtr.Zero)
					CLOSING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSING", "Lcom/mixpanel/android/java_websocket/WebSocket$READYSTATE;");
				return GetObject<global::Com.Mixpanel.Android.Java_websocket.WebSocketREADYSTATE> (JNIEnv.GetStaticObjectField (class_ref, CLOSING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr CLOSING_jfieldId;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocket.READYSTATE']/field[@name='CLOSED']"
		[Register ("CLOSED")]
		public static global::Com.Mixpanel.Android.Java_websocket.WebSocketREADYSTATE Closed {
			get {
				// Lazy ID lookup for CLOSED, the last of the five constants.
				if (CLOSED_jfieldId == IntPtr.Zero)
					CLOSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSED", "Lcom/mixpanel/android/java_websocket/WebSocket$READYSTATE;");
				return GetObject<global::Com.Mixpanel.Android.Java_websocket.WebSocketREADYSTATE> (JNIEnv.GetStaticObjectField (class_ref, CLOSED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr CLOSED_jfieldId;

		/// <summary>
		/// Holds the class reference that FindClass caches through the ref argument.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup in this class goes through this property rather than
		/// reading java_class_handle directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass searches for the class only while java_class_handle is zero and then
				// returns the stored handle.
				return JNIEnv.FindClass ("com/mixpanel/android/java_websocket/WebSocket$READYSTATE", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the runtime the Java class this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebSocketREADYSTATE); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java enum instance.
		/// </summary>
		internal WebSocketREADYSTATE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cache for the valueOf method ID, filled on the first ValueOf call.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocket.READYSTATE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mixpanel/android/java_websocket/WebSocket$READYSTATE;", "")]
		public static unsafe global::Com.Mixpanel.Android.Java_websocket.WebSocketREADYSTATE ValueOf (string p0)
		{
			// The static method ID is resolved against class_ref once and reused by later calls.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/mixpanel/android/java_websocket/WebSocket$READYSTATE;");
			// The local string reference is released in the finally block, whether or not
			// valueOf succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot for the single string argument; the stack buffer lasts only for
				// this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java matches the name against the constants' names, so "OPEN" yields the same
				// Java object the Open getter reads; the result's local reference passes to the
				// wrapper.
				var __rm = GetObject<global::Com.Mixpanel.Android.Java_websocket.WebSocketREADYSTATE> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cache for the values method ID, filled on the first Values call.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocket.READYSTATE']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mixpanel/android/java_websocket/WebSocket$READYSTATE;", "")]
		public static unsafe global::Com.Mixpanel.Android.Java_websocket.WebSocketREADYSTATE[] Values ()
		{
			// Resolved once, like the valueOf ID.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/mixpanel/android/java_websocket/WebSocket$READYSTATE;");
			// GetArray turns the returned Java array into a managed array of wrappers and takes
			// over its local reference; the order is the declaration order NOT_YET_CONNECTED,
			// CONNECTING, OPEN, CLOSING, CLOSED.
			return (global::Com.Mixpanel.Android.Java_websocket.WebSocketREADYSTATE[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mixpanel.Android.Java_websocket.WebSocketREADYSTATE));
		}

	}
}

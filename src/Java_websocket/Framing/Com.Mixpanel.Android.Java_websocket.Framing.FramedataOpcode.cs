/*
 * Exposes the constants and static methods of the Java enum Framedata$Opcode to C# through JNI.
 * Every accessor first gets the class through class_ref, which caches it in java_class_handle,
 * then resolves and caches its own field or method ID in a static IntPtr that stays zero until
 * first use. Constants are read from their Java static fields on each access and wrapped by
 * GetObject, while ValueOf and Values call the enum's own static valueOf and values methods. No
 * instance is made from C#; wrappers come only from the runtime's IntPtr constructor.
 */
using System;
using Android.Runtime;

namespace Com.Mixpanel.Android.Java_websocket.Framing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/class[@name='Framedata.Opcode']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/framing/Framedata$Opcode", DoNotGenerateAcw=true)]
	public sealed class FramedataOpcode : global::Java.Lang.Enum {


		/// <summary>
		/// Each constant getter resolves its JNI field ID on first use and caches it in the
		/// static beside it; every read asks Java for the constant object itself.
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/class[@name='Framedata.Opcode']/field[@name='CONTINUOUS']"
		[Register ("CONTINUOUS")]
		public static global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode Continuous {
			get {
				// Zero means the ID is not yet resolved; the check takes no lock, so concurrent
				// first reads may each look the ID up and store it, which repeats work but asks
				// for the same field.
				if (CONTINUOUS_jfieldId == IntPtr.Zero)
					CONTINUOUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONTINUOUS", "Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;");
				// TransferLocalRef hands the local reference from GetStaticObjectField to
				// GetObject, which takes over releasing it, so this getter deletes nothing itself.
				return GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode> (JNIEnv.GetStaticObjectField (class_ref, CONTINUOUS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached JNI field ID for CONTINUOUS, shared by every call of the getter; each constant
		/// below keeps its own ID in the same way.
		/// </summary>
		static IntPtr CONTINUOUS_jfieldId;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/class[@name='Framedata.Opcode']/field[@name='TEXT']"
		[Register ("TEXT")]
		public static global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode Text {
			get {
				// The signature string is the JVM type descriptor of the field: L, the class's
				// binary name with $ before the nested Opcode, then a semicolon; a descriptor that
				// does not match the Java field makes GetStaticFieldID fail.
				if (TEXT_jfieldId == IntPtr.Zero)
					TEXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEXT", "Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;");
				return GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode> (JNIEnv.GetStaticObjectField (class_ref, TEXT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr TEXT_jfieldId;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/class[@name='Framedata.Opcode']/field[@name='BINARY']"
		[Register ("BINARY")]
		public static global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode Binary {
			get {
				if (BINARY_jfieldId == IntPtr.Zero)
					BINARY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BINARY", "Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;");
				return GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode> (JNIEnv.GetStaticObjectField (class_ref, BINARY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr BINARY_jfieldId;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/class[@name='Framedata.Opcode']/field[@name='PING']"
		[Register ("PING")]
		public static global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode Ping {
			get {
				if (PING_jfieldId == IntPtr.Zero)
					PING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PING", "Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;");
				return GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode> (JNIEnv.GetStaticObjectField (class_ref, PING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr PING_jfieldId;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/class[@name='Framedata.Opcode']/field[@name='PONG']"
		[Register ("PONG")]
		public static global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode Pong {
			get {
				if (PONG_jfieldId == IntPtr.Zero)
					PONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PONG", "Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;");
				return GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode> (JNIEnv.GetStaticObjectField (class_ref, PONG_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr PONG_jfieldId;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/class[@name='Framedata.Opcode']/field[@name='CLOSING']"
		[Register ("CLOSING")]
		public static global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode Closing {
			get {
				if (CLOSING_jfieldId == IntPtr.Zero)
					CLOSING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSING", "Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;");
				return GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode> (JNIEnv.GetStaticObjectField (class_ref, CLOSING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr CLOSING_jfieldId;

		/// <summary>
		/// Holds the class reference that FindClass caches through the ref argument.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each read goes through FindClass, which looks the class up only while java_class_handle
		/// is still zero and afterwards returns the cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mixpanel/android/java_websocket/framing/Framedata$Opcode", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this binding's own Java class and C# type to the
		/// Java.Lang.Object base; the class is sealed, so no subclass replaces them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FramedataOpcode); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java enum instance.
		/// </summary>
		internal FramedataOpcode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the static valueOf(String), resolved on the first ValueOf call and kept for
		/// later ones.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/class[@name='Framedata.Opcode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;", "")]
		public static unsafe global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;");
			// The local string reference is released in the finally block, whether or not
			// valueOf succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue on the stack carries the string reference as the only argument; it
				// lives only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's valueOf matches names exactly: ValueOf("PING") gives the same constant as
				// Ping, while ValueOf("Ping") or an unknown name makes Java throw
				// IllegalArgumentException.
				var __rm = GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/class[@name='Framedata.Opcode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;", "")]
		public static unsafe global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode[] Values ()
		{
			// values() has no arguments, so the call passes no JValue array; GetArray then wraps
			// each returned element as FramedataOpcode because that is the element type it is
			// given.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;");
			// The result is a managed copy. Each call makes a new array.
			return (global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode));
		}

	}
}

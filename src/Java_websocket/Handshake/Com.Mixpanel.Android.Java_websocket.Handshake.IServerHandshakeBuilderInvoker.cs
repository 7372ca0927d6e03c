/*
 * Wraps Java ServerHandshakeBuilder objects, a server handshake whose HTTP status, status message,
 * header fields and content can be set. SetHttpStatus and SetHttpStatusMessage have handlers, so
 * Java can call them on a managed implementation. Every other member, inherited from the data,
 * builder and server-handshake interfaces, is implemented only for managed callers. Calls resolve
 * method IDs once per instance against a global reference to the object's concrete class and free
 * their temporary Java strings and arrays in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket.Handshake {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='ServerHandshakeBuilder']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/handshake/ServerHandshakeBuilder", "", "Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilderInvoker")]
	public interface IServerHandshakeBuilder : global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakeBuilder, global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshake {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='ServerHandshakeBuilder']/method[@name='setHttpStatus' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("setHttpStatus", "(S)V", "GetSetHttpStatus_SHandler:Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilderInvoker, MixPanel.Android")]
		void SetHttpStatus (short p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='ServerHandshakeBuilder']/method[@name='setHttpStatusMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setHttpStatusMessage", "(Ljava/lang/String;)V", "GetSetHttpStatusMessage_Ljava_lang_String_Handler:Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilderInvoker, MixPanel.Android")]
		void SetHttpStatusMessage (string p0);

	}

	/// <summary>
	/// No Java callable wrapper; this class only fronts existing Java builders.
	/// </summary>
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/handshake/ServerHandshakeBuilder", DoNotGenerateAcw=true)]
	internal class IServerHandshakeBuilderInvoker : global::Java.Lang.Object, IServerHandshakeBuilder {

		/// <summary>
		/// Interface class used by Validate to confirm the handle's type.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mixpanel/android/java_websocket/handshake/ServerHandshakeBuilder");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IServerHandshakeBuilderInvoker); }
		}

		/// <summary>
		/// Global reference to the builder's runtime class, freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IServerHandshakeBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IServerHandshakeBuilder> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before the base constructor when the object is not a
		/// ServerHandshakeBuilder.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mixpanel.android.java_websocket.handshake.ServerHandshakeBuilder"));
			return handle;
		}

		/// <summary>
		/// Frees and zeroes the class reference so it cannot be deleted twice, then disposes the
		/// base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Reads the instance's class, keeps a global copy and deletes the local one.
		/// </summary>
		public IServerHandshakeBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_setHttpStatus_S;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the SetHttpStatus Register attribute; its delegate is cached.
		/// </summary>
		static Delegate GetSetHttpStatus_SHandler ()
		{
			if (cb_setHttpStatus_S == null)
				cb_setHttpStatus_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetHttpStatus_S);
			return cb_setHttpStatus_S;
		}

		/// <summary>
		/// The status arrives as a JNI short primitive, so only the target handle needs converting.
		/// </summary>
		static void n_SetHttpStatus_S (IntPtr jnienv, IntPtr native__this, short p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetHttpStatus (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for setHttpStatus, resolved on first use.
		/// </summary>
		IntPtr id_setHttpStatus_S;
		public unsafe void SetHttpStatus (short p0)
		{
			if (id_setHttpStatus_S == IntPtr.Zero)
				id_setHttpStatus_S = JNIEnv.GetMethodID (class_ref, "setHttpStatus", "(S)V");
			// The status is a 16-bit short (range -32768 to 32767); a value such as 404 fits and
			// is passed as it is.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setHttpStatus_S, __args);
		}

		static Delegate cb_setHttpStatusMessage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetHttpStatusMessage_Ljava_lang_String_Handler ()
		{
			if (cb_setHttpStatusMessage_Ljava_lang_String_ == null)
				cb_setHttpStatusMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHttpStatusMessage_Ljava_lang_String_);
			return cb_setHttpStatusMessage_Ljava_lang_String_;
		}

		/// <summary>
		/// The message is copied into a managed string before the managed setter runs.
		/// </summary>
		static void n_SetHttpStatusMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHttpStatusMessage (p0);
		}
#pragma warning restore 0169

		IntPtr id_setHttpStatusMessage_Ljava_lang_String_;
		/// <summary>
		/// Sends the status message to Java.
		/// </summary>
		public unsafe void SetHttpStatusMessage (string p0)
		{
			if (id_setHttpStatusMessage_Ljava_lang_String_ == IntPtr.Zero)
				id_setHttpStatusMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHttpStatusMessage", "(Ljava/lang/String;)V");
			// A temporary Java string, deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setHttpStatusMessage_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The inherited members below have no handlers here and serve managed callers only.
		/// </summary>
		IntPtr id_getContent;
		public unsafe byte[] GetContent ()
		{
			if (id_getContent == IntPtr.Zero)
				id_getContent = JNIEnv.GetMethodID (class_ref, "getContent", "()[B");
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getContent), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		IntPtr id_getFieldValue_Ljava_lang_String_;
		/// <summary>
		/// Header lookup: temporary name string in, copied result string out.
		/// </summary>
		public unsafe string GetFieldValue (string p0)
		{
			if (id_getFieldValue_Ljava_lang_String_ == IntPtr.Zero)
				id_getFieldValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFieldValue", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFieldValue_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		IntPtr id_hasFieldValue_Ljava_lang_String_;
		/// <summary>
		/// Presence check by name; the temporary name string is freed afterwards.
		/// </summary>
		public unsafe bool HasFieldValue (string p0)
		{
			if (id_hasFieldValue_Ljava_lang_String_ == IntPtr.Zero)
				id_hasFieldValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasFieldValue", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasFieldValue_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		IntPtr id_iterateHttpFields;
		/// <summary>
		/// Wraps the returned Java iterator, taking over its local reference.
		/// </summary>
		public unsafe global::Java.Util.IIterator IterateHttpFields ()
		{
			if (id_iterateHttpFields == IntPtr.Zero)
				id_iterateHttpFields = JNIEnv.GetMethodID (class_ref, "iterateHttpFields", "()Ljava/util/Iterator;");
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_iterateHttpFields), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_put_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Both strings become temporaries, and both are released in finally.
		/// </summary>
		public unsafe void Put (string p0, string p1)
		{
			if (id_put_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_put_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_put_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		IntPtr id_setContent_arrayB;
		/// <summary>
		/// Sends the content as a copied Java array.
		/// </summary>
		public unsafe void SetContent (byte[] p0)
		{
			if (id_setContent_arrayB == IntPtr.Zero)
				id_setContent_arrayB = JNIEnv.GetMethodID (class_ref, "setContent", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setContent_arrayB, __args);
			} finally {
				// When p0 was given, Java's version of the bytes is copied back into p0 and the
				// temporary array is freed.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		IntPtr id_getHttpStatus;
		/// <summary>
		/// Reads the status back from Java as a short on each access.
		/// </summary>
		public unsafe short HttpStatus {
			get {
				if (id_getHttpStatus == IntPtr.Zero)
					id_getHttpStatus = JNIEnv.GetMethodID (class_ref, "getHttpStatus", "()S");
				// CallShortMethod returns a primitive, so no reference handling is needed.
				return JNIEnv.CallShortMethod (((global::Java.Lang.Object) this).Handle, id_getHttpStatus);
			}
		}

		IntPtr id_getHttpStatusMessage;
		/// <summary>
		/// Copies the Java status message into a managed string and releases the local reference.
		/// </summary>
		public unsafe string HttpStatusMessage {
			get {
				if (id_getHttpStatusMessage == IntPtr.Zero)
					id_getHttpStatusMessage = JNIEnv.GetMethodID (class_ref, "getHttpStatusMessage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getHttpStatusMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

}

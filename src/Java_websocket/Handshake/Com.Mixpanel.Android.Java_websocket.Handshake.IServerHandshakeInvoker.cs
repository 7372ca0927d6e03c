/*
 * Wraps Java ServerHandshake objects, handshake data plus an HTTP status code and status message.
 * The two status getters have both directions: the invoker calls into a wrapped Java object, and
 * handler getters give Java delegates for the n_ methods of a managed implementation. The
 * inherited content and header members are implemented only for managed callers. Method IDs are
 * cached per instance, resolved against a global reference to the object's concrete class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket.Handshake {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='ServerHandshake']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/handshake/ServerHandshake", "", "Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeInvoker")]
	public interface IServerHandshake : global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Exposed as a short to match the Java "()S" signature, which limits it to -32768..32767.
		/// </summary>
		short HttpStatus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='ServerHandshake']/method[@name='getHttpStatus' and count(parameter)=0]"
			[Register ("getHttpStatus", "()S", "GetGetHttpStatusHandler:Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeInvoker, MixPanel.Android")]
			get;
		}

		string HttpStatusMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='ServerHandshake']/method[@name='getHttpStatusMessage' and count(parameter)=0]"
			[Register ("getHttpStatusMessage", "()Ljava/lang/String;", "GetGetHttpStatusMessageHandler:Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeInvoker, MixPanel.Android")]
			get;
		}

	}

	/// <summary>
	/// No Java callable wrapper; this type wraps existing Java handshakes only.
	/// </summary>
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/handshake/ServerHandshake", DoNotGenerateAcw=true)]
	internal class IServerHandshakeInvoker : global::Java.Lang.Object, IServerHandshake {

		/// <summary>
		/// Interface class for the Validate check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mixpanel/android/java_websocket/handshake/ServerHandshake");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IServerHandshakeInvoker); }
		}

		/// <summary>
		/// Per-instance global reference to the wrapped object's runtime class.
		/// </summary>
		IntPtr class_ref;

		public static IServerHandshake GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IServerHandshake> (handle, transfer);
		}

		/// <summary>
		/// Refuses handles that are not ServerHandshakes before the base stores them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mixpanel.android.java_websocket.handshake.ServerHandshake"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once and zeroes it, then disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Creates the global class reference from the instance's own class.
		/// </summary>
		public IServerHandshakeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getHttpStatus;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the HttpStatus Register attribute; its delegate is built once.
		/// </summary>
		static Delegate GetGetHttpStatusHandler ()
		{
			if (cb_getHttpStatus == null)
				cb_getHttpStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetHttpStatus);
			return cb_getHttpStatus;
		}

		/// <summary>
		/// Java-to-managed getter; the short crosses JNI as a primitive.
		/// </summary>
		static short n_GetHttpStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshake __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshake> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HttpStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID, resolved on the first read.
		/// </summary>
		IntPtr id_getHttpStatus;
		public unsafe short HttpStatus {
			get {
				if (id_getHttpStatus == IntPtr.Zero)
					id_getHttpStatus = JNIEnv.GetMethodID (class_ref, "getHttpStatus", "()S");
				// Reads the status from the Java object on each access.
				return JNIEnv.CallShortMethod (((global::Java.Lang.Object) this).Handle, id_getHttpStatus);
			}
		}

		static Delegate cb_getHttpStatusMessage;
#pragma warning disable 0169
		static Delegate GetGetHttpStatusMessageHandler ()
		{
			if (cb_getHttpStatusMessage == null)
				cb_getHttpStatusMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpStatusMessage);
			return cb_getHttpStatusMessage;
		}

		/// <summary>
		/// Java-to-managed status message getter.
		/// </summary>
		static IntPtr n_GetHttpStatusMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshake __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshake> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed message into a new Java string, returned to the caller as a local
			// reference.
			return JNIEnv.NewString (__this.HttpStatusMessage);
		}
#pragma warning restore 0169

		IntPtr id_getHttpStatusMessage;
		public unsafe string HttpStatusMessage {
			get {
				if (id_getHttpStatusMessage == IntPtr.Zero)
					id_getHttpStatusMessage = JNIEnv.GetMethodID (class_ref, "getHttpStatusMessage", "()Ljava/lang/String;");
				// Copies and releases the Java string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getHttpStatusMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getContent;
		public unsafe byte[] GetContent ()
		{
			if (id_getContent == IntPtr.Zero)
				id_getContent = JNIEnv.GetMethodID (class_ref, "getContent", "()[B");
			// Returns a managed copy of the content bytes; later changes to it do not reach the
			// Java object.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getContent), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		IntPtr id_getFieldValue_Ljava_lang_String_;
		/// <summary>
		/// Temporary name string in, copied value out; the argument string is freed in finally.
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
		public unsafe global::Java.Util.IIterator IterateHttpFields ()
		{
			if (id_iterateHttpFields == IntPtr.Zero)
				id_iterateHttpFields = JNIEnv.GetMethodID (class_ref, "iterateHttpFields", "()Ljava/util/Iterator;");
			// Hands the returned iterator's local reference to its wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_iterateHttpFields), JniHandleOwnership.TransferLocalRef);
		}

	}

}

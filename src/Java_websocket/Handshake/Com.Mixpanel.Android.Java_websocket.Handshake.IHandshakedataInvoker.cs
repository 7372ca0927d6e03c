/*
 * Binds the Java Handshakedata interface: raw content bytes, header lookup by name, a presence
 * check and an iterator over field names. Each member works in both directions. The invoker calls
 * a wrapped Java object through method IDs cached per instance against its concrete class. The n_
 * methods, reached through delegates from the handler getters named in the Register attributes,
 * let Java call a managed implementation. Strings and byte arrays are copied at the boundary, not
 * shared.
 */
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

	/// <summary>
	/// No Java callable wrapper; used only to wrap existing Java handshake data.
	/// </summary>
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/handshake/Handshakedata", DoNotGenerateAcw=true)]
	internal class IHandshakedataInvoker : global::Java.Lang.Object, IHandshakedata {

		/// <summary>
		/// Interface class for the Validate check, looked up once at type initialisation.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mixpanel/android/java_websocket/handshake/Handshakedata");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IHandshakedataInvoker); }
		}

		/// <summary>
		/// Runtime class of the wrapped object as a global reference; the lazily resolved method
		/// IDs depend on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns a registered peer or lets the base build a wrapper for the handle.
		/// </summary>
		public static IHandshakedata GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHandshakedata> (handle, transfer);
		}

		/// <summary>
		/// Objects that do not implement Handshakedata are rejected with InvalidCastException
		/// before the base takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mixpanel.android.java_websocket.handshake.Handshakedata"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once, zeroes it, then disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Sets up class_ref from the object's own class and drops the local reference.
		/// </summary>
		public IHandshakedataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getContent;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the GetContent Register attribute; the delegate is cached after
		/// creation.
		/// </summary>
		static Delegate GetGetContentHandler ()
		{
			if (cb_getContent == null)
				cb_getContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContent);
			return cb_getContent;
		}

		/// <summary>
		/// Java-to-managed getContent.
		/// </summary>
		static IntPtr n_GetContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed result into a new Java byte array, whose local reference
			// is returned to Java.
			return JNIEnv.NewArray (__this.GetContent ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID, resolved on the first call.
		/// </summary>
		IntPtr id_getContent;
		public unsafe byte[] GetContent ()
		{
			if (id_getContent == IntPtr.Zero)
				id_getContent = JNIEnv.GetMethodID (class_ref, "getContent", "()[B");
			// Copies the Java array into a new managed byte array and releases the Java local
			// reference.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getContent), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getFieldValue_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for getFieldValue, cached once created.
		/// </summary>
		static Delegate GetGetFieldValue_Ljava_lang_String_Handler ()
		{
			if (cb_getFieldValue_Ljava_lang_String_ == null)
				cb_getFieldValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFieldValue_Ljava_lang_String_);
			return cb_getFieldValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed header lookup.
		/// </summary>
		static IntPtr n_GetFieldValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The field name is copied into a managed string; the Java caller keeps its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java string for the caller.
			return JNIEnv.NewString (__this.GetFieldValue (p0));
		}
#pragma warning restore 0169

		IntPtr id_getFieldValue_Ljava_lang_String_;
		/// <summary>
		/// Passes the name as a temporary Java string, deleted in finally.
		/// </summary>
		public unsafe string GetFieldValue (string p0)
		{
			if (id_getFieldValue_Ljava_lang_String_ == IntPtr.Zero)
				id_getFieldValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFieldValue", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result string is copied and its local reference released by
				// TransferLocalRef.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFieldValue_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_hasFieldValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasFieldValue_Ljava_lang_String_Handler ()
		{
			if (cb_hasFieldValue_Ljava_lang_String_ == null)
				cb_hasFieldValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasFieldValue_Ljava_lang_String_);
			return cb_hasFieldValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed presence check; the answer returns as a primitive.
		/// </summary>
		static bool n_HasFieldValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Only the name string needed converting; the bool needs no reference handling.
			return __this.HasFieldValue (p0);
		}
#pragma warning restore 0169

		IntPtr id_hasFieldValue_Ljava_lang_String_;
		/// <summary>
		/// Temporary name string in, bool out; the string is freed in finally.
		/// </summary>
		public unsafe bool HasFieldValue (string p0)
		{
			if (id_hasFieldValue_Ljava_lang_String_ == IntPtr.Zero)
				id_hasFieldValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "hasFieldValue", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The bool result needs no cleanup; only the argument string does.
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasFieldValue_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_iterateHttpFields;
#pragma warning disable 0169
		static Delegate GetIterateHttpFieldsHandler ()
		{
			if (cb_iterateHttpFields == null)
				cb_iterateHttpFields = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IterateHttpFields);
			return cb_iterateHttpFields;
		}

		/// <summary>
		/// Java-to-managed iterator request.
		/// </summary>
		static IntPtr n_IterateHttpFields (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed iterator's Java object goes back as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.IterateHttpFields ());
		}
#pragma warning restore 0169

		IntPtr id_iterateHttpFields;
		public unsafe global::Java.Util.IIterator IterateHttpFields ()
		{
			if (id_iterateHttpFields == IntPtr.Zero)
				id_iterateHttpFields = JNIEnv.GetMethodID (class_ref, "iterateHttpFields", "()Ljava/util/Iterator;");
			// The iterator wrapper takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_iterateHttpFields), JniHandleOwnership.TransferLocalRef);
		}

	}

}

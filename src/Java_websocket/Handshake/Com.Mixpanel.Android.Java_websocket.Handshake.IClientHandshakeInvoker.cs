/*
 * Wraps Java ClientHandshake objects, handshake data that also carries a resource descriptor.
 * ResourceDescriptor has both directions: a handler getter gives Java a delegate for a managed
 * implementation, and the invoker property calls into a wrapped Java object. The inherited content
 * and header-field members are implemented only for managed callers. Method IDs are looked up on
 * first use against a global reference to the object's concrete class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket.Handshake {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='ClientHandshake']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/handshake/ClientHandshake", "", "Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshakeInvoker")]
	public interface IClientHandshake : global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Read-only because the Java interface provides only getResourceDescriptor().
		/// </summary>
		string ResourceDescriptor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.handshake']/interface[@name='ClientHandshake']/method[@name='getResourceDescriptor' and count(parameter)=0]"
			[Register ("getResourceDescriptor", "()Ljava/lang/String;", "GetGetResourceDescriptorHandler:Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshakeInvoker, MixPanel.Android")]
			get;
		}

	}

	/// <summary>
	/// No Java callable wrapper is generated; the class wraps existing Java handshakes only.
	/// </summary>
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/handshake/ClientHandshake", DoNotGenerateAcw=true)]
	internal class IClientHandshakeInvoker : global::Java.Lang.Object, IClientHandshake {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mixpanel/android/java_websocket/handshake/ClientHandshake");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IClientHandshakeInvoker); }
		}

		/// <summary>
		/// Global reference to the handshake object's runtime class, released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IClientHandshake GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IClientHandshake> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor and throws InvalidCastException for objects that are
		/// not ClientHandshakes.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mixpanel.android.java_websocket.handshake.ClientHandshake"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Builds the per-instance class reference from the object itself and drops the temporary
		/// local reference.
		/// </summary>
		public IClientHandshakeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getResourceDescriptor;
#pragma warning disable 0169
		static Delegate GetGetResourceDescriptorHandler ()
		{
			if (cb_getResourceDescriptor == null)
				cb_getResourceDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResourceDescriptor);
			return cb_getResourceDescriptor;
		}

		/// <summary>
		/// Java-to-managed getter for the descriptor.
		/// </summary>
		static IntPtr n_GetResourceDescriptor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed value is copied into a new Java string, which becomes the return value
			// the Java caller owns.
			return JNIEnv.NewString (__this.ResourceDescriptor);
		}
#pragma warning restore 0169

		IntPtr id_getResourceDescriptor;
		public unsafe string ResourceDescriptor {
			get {
				if (id_getResourceDescriptor == IntPtr.Zero)
					id_getResourceDescriptor = JNIEnv.GetMethodID (class_ref, "getResourceDescriptor", "()Ljava/lang/String;");
				// Copies the Java string into a managed one and releases the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getResourceDescriptor), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getContent;
		public unsafe byte[] GetContent ()
		{
			if (id_getContent == IntPtr.Zero)
				id_getContent = JNIEnv.GetMethodID (class_ref, "getContent", "()[B");
			// Returns a managed copy of the Java content array.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getContent), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		IntPtr id_getFieldValue_Ljava_lang_String_;
		/// <summary>
		/// Header lookup by name; the argument string is temporary and freed in finally.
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
		/// Returns the Java boolean for the named field; the argument string is freed in finally.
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
		public unsafe global::Java.Util.IIterator IterateHttpFields ()
		{
			if (id_iterateHttpFields == IntPtr.Zero)
				id_iterateHttpFields = JNIEnv.GetMethodID (class_ref, "iterateHttpFields", "()Ljava/util/Iterator;");
			// The returned iterator wrapper takes over the local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_iterateHttpFields), JniHandleOwnership.TransferLocalRef);
		}

	}

}

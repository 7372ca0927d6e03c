/*
 * Exposes Java CloseFrame objects to managed code. The interface adds the close code and message
 * to the frame data members it inherits. The invoker wraps a Java object, checks its type, and
 * resolves method IDs lazily against a global reference to its concrete class. Static handlers
 * named in the Register attributes let Java call a managed implementation of the two
 * close-specific getters. The inherited frame members are implemented only for managed callers
 * reaching into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket.Framing {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='CloseFrame']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/framing/CloseFrame", "", "Com.Mixpanel.Android.Java_websocket.Framing.ICloseFrameInvoker")]
	public interface ICloseFrame : global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		int CloseCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='CloseFrame']/method[@name='getCloseCode' and count(parameter)=0]"
			[Register ("getCloseCode", "()I", "GetGetCloseCodeHandler:Com.Mixpanel.Android.Java_websocket.Framing.ICloseFrameInvoker, MixPanel.Android")]
			get;
		}

		string Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='CloseFrame']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:Com.Mixpanel.Android.Java_websocket.Framing.ICloseFrameInvoker, MixPanel.Android")]
			get;
		}

	}

	/// <summary>
	/// No Java callable wrapper is built for this invoker; it only wraps Java frames that already
	/// exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/framing/CloseFrame", DoNotGenerateAcw=true)]
	internal class ICloseFrameInvoker : global::Java.Lang.Object, ICloseFrame {

		/// <summary>
		/// Interface class used by Validate for the instanceof check, looked up once at type
		/// initialisation.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mixpanel/android/java_websocket/framing/CloseFrame");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICloseFrameInvoker); }
		}

		/// <summary>
		/// Runtime class of the wrapped frame, held as a global reference from construction until
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ICloseFrame GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICloseFrame> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle that is not a CloseFrame with InvalidCastException before the base
		/// stores it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mixpanel.android.java_websocket.framing.CloseFrame"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once and zeroes it, then lets the base release the frame
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Takes the frame's concrete class as a local reference, keeps a global copy and deletes
		/// the local one.
		/// </summary>
		public ICloseFrameInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCloseCode;
#pragma warning disable 0169
		static Delegate GetGetCloseCodeHandler ()
		{
			if (cb_getCloseCode == null)
				cb_getCloseCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCloseCode);
			return cb_getCloseCode;
		}

		/// <summary>
		/// Java-to-managed entry for getCloseCode; the int result crosses JNI as a primitive.
		/// </summary>
		static int n_GetCloseCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.Framing.ICloseFrame __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.ICloseFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CloseCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, resolved on the first read.
		/// </summary>
		IntPtr id_getCloseCode;
		public unsafe int CloseCode {
			get {
				if (id_getCloseCode == IntPtr.Zero)
					id_getCloseCode = JNIEnv.GetMethodID (class_ref, "getCloseCode", "()I");
				// Returns the Java int as it is; this wrapper does not check or interpret the
				// range of close codes.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getCloseCode);
			}
		}

		static Delegate cb_getMessage;
#pragma warning disable 0169
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
			return cb_getMessage;
		}

		/// <summary>
		/// The managed message is copied into a new Java string, whose local reference is handed to
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.Framing.ICloseFrame __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.ICloseFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Message);
		}
#pragma warning restore 0169

		IntPtr id_getMessage;
		public unsafe string Message {
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				// GetString with TransferLocalRef copies the Java string and releases its local
				// reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The inherited frame members below have no handlers in this class and serve only managed
		/// callers.
		/// </summary>
		IntPtr id_isFin;
		public unsafe bool IsFin {
			get {
				if (id_isFin == IntPtr.Zero)
					id_isFin = JNIEnv.GetMethodID (class_ref, "isFin", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isFin);
			}
		}

		IntPtr id_getOpcode;
		public unsafe global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode Opcode {
			get {
				if (id_getOpcode == IntPtr.Zero)
					id_getOpcode = JNIEnv.GetMethodID (class_ref, "getOpcode", "()Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;");
				// The opcode is a wrapped Java enum object, which takes over the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getOpcode), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getPayloadData;
		public unsafe global::Java.Nio.ByteBuffer PayloadData {
			get {
				if (id_getPayloadData == IntPtr.Zero)
					id_getPayloadData = JNIEnv.GetMethodID (class_ref, "getPayloadData", "()Ljava/nio/ByteBuffer;");
				// Wraps the Java ByteBuffer itself rather than copying its bytes, so the payload
				// is shared with the frame.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPayloadData), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getTransfereMasked;
		public unsafe bool TransfereMasked {
			get {
				if (id_getTransfereMasked == IntPtr.Zero)
					id_getTransfereMasked = JNIEnv.GetMethodID (class_ref, "getTransfereMasked", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getTransfereMasked);
			}
		}

		/// <summary>
		/// Passes the other frame by its Java handle to the Java append method.
		/// </summary>
		IntPtr id_append_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		public unsafe void Append (global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata p0)
		{
			if (id_append_Lcom_mixpanel_android_java_websocket_framing_Framedata_ == IntPtr.Zero)
				id_append_Lcom_mixpanel_android_java_websocket_framing_Framedata_ = JNIEnv.GetMethodID (class_ref, "append", "(Lcom/mixpanel/android/java_websocket/framing/Framedata;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_append_Lcom_mixpanel_android_java_websocket_framing_Framedata_, __args);
		}

	}

}

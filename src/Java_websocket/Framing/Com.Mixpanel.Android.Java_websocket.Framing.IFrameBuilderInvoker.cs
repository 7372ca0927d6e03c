/*
 * Wraps Java FrameBuilder objects, mutable frames with setters for fin, opcode, payload and the
 * masked flag on top of the inherited frame getters. Managed callers reach a Java builder through
 * method IDs looked up on first use against a global reference to its concrete class. Java can
 * reach a managed builder through the n_ entry points, whose delegates the handler getters supply.
 * The inherited getters and Append work only in the managed-to-Java direction. Setter calls and
 * getter reads go to the same Java object, so a value set through SetFin, for example, shows up in
 * IsFin if the Java implementation stores it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket.Framing {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='FrameBuilder']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/framing/FrameBuilder", "", "Com.Mixpanel.Android.Java_websocket.Framing.IFrameBuilderInvoker")]
	public interface IFrameBuilder : global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='FrameBuilder']/method[@name='setFin' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFin", "(Z)V", "GetSetFin_ZHandler:Com.Mixpanel.Android.Java_websocket.Framing.IFrameBuilderInvoker, MixPanel.Android")]
		void SetFin (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='FrameBuilder']/method[@name='setOptcode' and count(parameter)=1 and parameter[1][@type='com.mixpanel.android.java_websocket.framing.Framedata.Opcode']]"
		[Register ("setOptcode", "(Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;)V", "GetSetOptcode_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Handler:Com.Mixpanel.Android.Java_websocket.Framing.IFrameBuilderInvoker, MixPanel.Android")]
		void SetOptcode (global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='FrameBuilder']/method[@name='setPayload' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("setPayload", "(Ljava/nio/ByteBuffer;)V", "GetSetPayload_Ljava_nio_ByteBuffer_Handler:Com.Mixpanel.Android.Java_websocket.Framing.IFrameBuilderInvoker, MixPanel.Android")]
		void SetPayload (global::Java.Nio.ByteBuffer p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='FrameBuilder']/method[@name='setTransferemasked' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setTransferemasked", "(Z)V", "GetSetTransferemasked_ZHandler:Com.Mixpanel.Android.Java_websocket.Framing.IFrameBuilderInvoker, MixPanel.Android")]
		void SetTransferemasked (bool p0);

	}

	/// <summary>
	/// Registered without a Java callable wrapper, because it only wraps Java builders that already
	/// exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/framing/FrameBuilder", DoNotGenerateAcw=true)]
	internal class IFrameBuilderInvoker : global::Java.Lang.Object, IFrameBuilder {

		/// <summary>
		/// Interface class for the Validate check, resolved at type initialisation.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mixpanel/android/java_websocket/framing/FrameBuilder");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFrameBuilderInvoker); }
		}

		/// <summary>
		/// Global reference to the builder's runtime class; all method IDs in this class are
		/// resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing peer for a handle, or lets the base create a wrapper such as this
		/// invoker.
		/// </summary>
		public static IFrameBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFrameBuilder> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the real Java class when the handle is not a
		/// FrameBuilder, before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mixpanel.android.java_websocket.framing.FrameBuilder"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference, zeroes the field so a repeated Dispose does nothing more,
		/// and then disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Builds class_ref from the instance's own class so the setters resolve against the
		/// implementing class.
		/// </summary>
		public IFrameBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cache for the setFin handler, created on first request.
		/// </summary>
		static Delegate cb_setFin_Z;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the handler name in the SetFin Register attribute; it wraps n_SetFin_Z
		/// for native registration.
		/// </summary>
		static Delegate GetSetFin_ZHandler ()
		{
			if (cb_setFin_Z == null)
				cb_setFin_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFin_Z);
			return cb_setFin_Z;
		}

		/// <summary>
		/// The bool arrives as a JNI primitive, so only the target handle needs resolving.
		/// </summary>
		static void n_SetFin_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Framing.IFrameBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.IFrameBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFin (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID; zero until SetFin first runs.
		/// </summary>
		IntPtr id_setFin_Z;
		public unsafe void SetFin (bool p0)
		{
			if (id_setFin_Z == IntPtr.Zero)
				id_setFin_Z = JNIEnv.GetMethodID (class_ref, "setFin", "(Z)V");
			// One slot for the flag; no references are created.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setFin_Z, __args);
		}

		static Delegate cb_setOptcode_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_;
#pragma warning disable 0169
		static Delegate GetSetOptcode_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Handler ()
		{
			if (cb_setOptcode_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_ == null)
				cb_setOptcode_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOptcode_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_);
			return cb_setOptcode_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_;
		}

		/// <summary>
		/// Entry for setOptcode, whose Java name is spelled as in the Java interface and appears in
		/// the Register attribute and the GetMethodID string.
		/// </summary>
		static void n_SetOptcode_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Framing.IFrameBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.IFrameBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The opcode handle is wrapped without ownership; the Java caller keeps its reference.
			global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOptcode (p0);
		}
#pragma warning restore 0169

		IntPtr id_setOptcode_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_;
		/// <summary>
		/// Passes the opcode enum object by its existing handle.
		/// </summary>
		public unsafe void SetOptcode (global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode p0)
		{
			if (id_setOptcode_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_ == IntPtr.Zero)
				id_setOptcode_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_ = JNIEnv.GetMethodID (class_ref, "setOptcode", "(Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;)V");
			JValue* __args = stackalloc JValue [1];
			// Single slot, no temporary reference, so no finally block.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setOptcode_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_, __args);
		}

		static Delegate cb_setPayload_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
		static Delegate GetSetPayload_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_setPayload_Ljava_nio_ByteBuffer_ == null)
				cb_setPayload_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPayload_Ljava_nio_ByteBuffer_);
			return cb_setPayload_Ljava_nio_ByteBuffer_;
		}

		/// <summary>
		/// Wraps the payload buffer handle for the managed SetPayload; the buffer object is shared,
		/// not copied.
		/// </summary>
		static void n_SetPayload_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Framing.IFrameBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.IFrameBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPayload (p0);
		}
#pragma warning restore 0169

		IntPtr id_setPayload_Ljava_nio_ByteBuffer_;
		/// <summary>
		/// Sends the buffer itself to Java, so later changes to its contents are visible through
		/// the builder if Java keeps the same buffer.
		/// </summary>
		public unsafe void SetPayload (global::Java.Nio.ByteBuffer p0)
		{
			if (id_setPayload_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_setPayload_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "setPayload", "(Ljava/nio/ByteBuffer;)V");
			JValue* __args = stackalloc JValue [1];
			// One slot for the buffer's handle.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setPayload_Ljava_nio_ByteBuffer_, __args);
		}

		static Delegate cb_setTransferemasked_Z;
#pragma warning disable 0169
		static Delegate GetSetTransferemasked_ZHandler ()
		{
			if (cb_setTransferemasked_Z == null)
				cb_setTransferemasked_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTransferemasked_Z);
			return cb_setTransferemasked_Z;
		}

		/// <summary>
		/// Bridges setTransferemasked from Java; the flag arrives as a primitive.
		/// </summary>
		static void n_SetTransferemasked_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Framing.IFrameBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.IFrameBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTransferemasked (p0);
		}
#pragma warning restore 0169

		IntPtr id_setTransferemasked_Z;
		/// <summary>
		/// The method name must match the Java spelling exactly, because GetMethodID looks it up by
		/// string.
		/// </summary>
		public unsafe void SetTransferemasked (bool p0)
		{
			if (id_setTransferemasked_Z == IntPtr.Zero)
				id_setTransferemasked_Z = JNIEnv.GetMethodID (class_ref, "setTransferemasked", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setTransferemasked_Z, __args);
		}

		/// <summary>
		/// The inherited frame members below have no handlers here and only serve managed callers.
		/// </summary>
		IntPtr id_isFin;
		public unsafe bool IsFin {
			get {
				if (id_isFin == IntPtr.Zero)
					id_isFin = JNIEnv.GetMethodID (class_ref, "isFin", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isFin);
			}
		}

		/// <summary>
		/// Returns the opcode as a wrapped Java enum, taking over the local reference.
		/// </summary>
		IntPtr id_getOpcode;
		public unsafe global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode Opcode {
			get {
				if (id_getOpcode == IntPtr.Zero)
					id_getOpcode = JNIEnv.GetMethodID (class_ref, "getOpcode", "()Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;");
				return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getOpcode), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns a wrapper around the Java ByteBuffer the builder holds, without copying its
		/// bytes.
		/// </summary>
		IntPtr id_getPayloadData;
		public unsafe global::Java.Nio.ByteBuffer PayloadData {
			get {
				if (id_getPayloadData == IntPtr.Zero)
					id_getPayloadData = JNIEnv.GetMethodID (class_ref, "getPayloadData", "()Ljava/nio/ByteBuffer;");
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPayloadData), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A live read of the masked flag from the Java object.
		/// </summary>
		IntPtr id_getTransfereMasked;
		public unsafe bool TransfereMasked {
			get {
				if (id_getTransfereMasked == IntPtr.Zero)
					id_getTransfereMasked = JNIEnv.GetMethodID (class_ref, "getTransfereMasked", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getTransfereMasked);
			}
		}

		IntPtr id_append_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		/// <summary>
		/// Passes another frame's handle to Java append; this wrapper does not change it.
		/// </summary>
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

/*
 * Binds the Java Framedata interface: fin flag, opcode, payload buffer, masked flag and an append
 * operation. The invoker lets managed code call these on a Java frame through method IDs resolved
 * lazily against a global reference to the frame's own class. The handler getters named in the
 * Register attributes supply delegates that let Java call the n_ methods of a managed
 * implementation. Every member gets both directions here, unlike the close-frame and builder
 * invokers, which reuse these members without handlers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket.Framing {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='Framedata']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/framing/Framedata", "", "Com.Mixpanel.Android.Java_websocket.Framing.IFramedataInvoker")]
	public interface IFramedata : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Read-only because Java offers only isFin(); the getter's Register attribute names its
		/// handler in the invoker.
		/// </summary>
		bool IsFin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='Framedata']/method[@name='isFin' and count(parameter)=0]"
			[Register ("isFin", "()Z", "GetIsFinHandler:Com.Mixpanel.Android.Java_websocket.Framing.IFramedataInvoker, MixPanel.Android")]
			get;
		}

		/// <summary>
		/// The opcode is exposed as FramedataOpcode, a wrapped Java enum object, not as a numeric
		/// code.
		/// </summary>
		global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode Opcode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='Framedata']/method[@name='getOpcode' and count(parameter)=0]"
			[Register ("getOpcode", "()Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;", "GetGetOpcodeHandler:Com.Mixpanel.Android.Java_websocket.Framing.IFramedataInvoker, MixPanel.Android")]
			get;
		}

		global::Java.Nio.ByteBuffer PayloadData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='Framedata']/method[@name='getPayloadData' and count(parameter)=0]"
			[Register ("getPayloadData", "()Ljava/nio/ByteBuffer;", "GetGetPayloadDataHandler:Com.Mixpanel.Android.Java_websocket.Framing.IFramedataInvoker, MixPanel.Android")]
			get;
		}

		bool TransfereMasked {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='Framedata']/method[@name='getTransfereMasked' and count(parameter)=0]"
			[Register ("getTransfereMasked", "()Z", "GetGetTransfereMaskedHandler:Com.Mixpanel.Android.Java_websocket.Framing.IFramedataInvoker, MixPanel.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.framing']/interface[@name='Framedata']/method[@name='append' and count(parameter)=1 and parameter[1][@type='com.mixpanel.android.java_websocket.framing.Framedata']]"
		[Register ("append", "(Lcom/mixpanel/android/java_websocket/framing/Framedata;)V", "GetAppend_Lcom_mixpanel_android_java_websocket_framing_Framedata_Handler:Com.Mixpanel.Android.Java_websocket.Framing.IFramedataInvoker, MixPanel.Android")]
		void Append (Com.Mixpanel.Android.Java_websocket.Framing.IFramedata p0);

	}

	/// <summary>
	/// No Java callable wrapper is generated, since this type only wraps existing Java frames.
	/// </summary>
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/framing/Framedata", DoNotGenerateAcw=true)]
	internal class IFramedataInvoker : global::Java.Lang.Object, IFramedata {

		/// <summary>
		/// Interface class for Validate, looked up once at type initialisation.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mixpanel/android/java_websocket/framing/Framedata");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFramedataInvoker); }
		}

		/// <summary>
		/// Per-instance global reference to the frame's concrete class, released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Looks up an existing peer for the handle or has the base create a wrapper, with transfer
		/// deciding ownership of the handle.
		/// </summary>
		public static IFramedata GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFramedata> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor; a non-Framedata object causes InvalidCastException
		/// naming its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mixpanel.android.java_websocket.framing.Framedata"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference exactly once thanks to the zero check, then lets the base
		/// release the handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Obtains the instance's class, promotes it to a global reference and drops the local one.
		/// </summary>
		public IFramedataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for isFin, built on the first handler request.
		/// </summary>
		static Delegate cb_isFin;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the IsFin Register attribute; it wraps n_IsFin so the runtime can bind
		/// it to Java isFin for managed implementations.
		/// </summary>
		static Delegate GetIsFinHandler ()
		{
			if (cb_isFin == null)
				cb_isFin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFin);
			return cb_isFin;
		}

		/// <summary>
		/// The target handle is resolved without taking ownership, and the managed flag is returned
		/// as a JNI boolean.
		/// </summary>
		static bool n_IsFin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFin;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per instance because the class it is resolved against can differ between wrappers.
		/// </summary>
		IntPtr id_isFin;
		public unsafe bool IsFin {
			get {
				if (id_isFin == IntPtr.Zero)
					id_isFin = JNIEnv.GetMethodID (class_ref, "isFin", "()Z");
				// Asks Java on each read; nothing is cached on the managed side.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isFin);
			}
		}

		static Delegate cb_getOpcode;
#pragma warning disable 0169
		static Delegate GetGetOpcodeHandler ()
		{
			if (cb_getOpcode == null)
				cb_getOpcode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOpcode);
			return cb_getOpcode;
		}

		/// <summary>
		/// Returns the managed opcode wrapper's Java object to the caller.
		/// </summary>
		static IntPtr n_GetOpcode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference, which the Java caller receives as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.Opcode);
		}
#pragma warning restore 0169

		IntPtr id_getOpcode;
		public unsafe global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode Opcode {
			get {
				if (id_getOpcode == IntPtr.Zero)
					id_getOpcode = JNIEnv.GetMethodID (class_ref, "getOpcode", "()Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;");
				// The returned enum reference is taken over by its wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getOpcode), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPayloadData;
#pragma warning disable 0169
		static Delegate GetGetPayloadDataHandler ()
		{
			if (cb_getPayloadData == null)
				cb_getPayloadData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPayloadData);
			return cb_getPayloadData;
		}

		/// <summary>
		/// Java-to-managed payload getter; the buffer leaves as a new local reference.
		/// </summary>
		static IntPtr n_GetPayloadData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PayloadData);
		}
#pragma warning restore 0169

		IntPtr id_getPayloadData;
		public unsafe global::Java.Nio.ByteBuffer PayloadData {
			get {
				if (id_getPayloadData == IntPtr.Zero)
					id_getPayloadData = JNIEnv.GetMethodID (class_ref, "getPayloadData", "()Ljava/nio/ByteBuffer;");
				// Wraps the frame's Java ByteBuffer rather than copying it, so reading through
				// this wrapper shares the buffer's position and contents.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPayloadData), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTransfereMasked;
#pragma warning disable 0169
		static Delegate GetGetTransfereMaskedHandler ()
		{
			if (cb_getTransfereMasked == null)
				cb_getTransfereMasked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetTransfereMasked);
			return cb_getTransfereMasked;
		}

		/// <summary>
		/// The masked flag crosses JNI as a primitive, so no references are involved.
		/// </summary>
		static bool n_GetTransfereMasked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TransfereMasked;
		}
#pragma warning restore 0169

		IntPtr id_getTransfereMasked;
		public unsafe bool TransfereMasked {
			get {
				if (id_getTransfereMasked == IntPtr.Zero)
					id_getTransfereMasked = JNIEnv.GetMethodID (class_ref, "getTransfereMasked", "()Z");
				// Reads the flag from the Java frame on each access.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getTransfereMasked);
			}
		}

		static Delegate cb_append_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
#pragma warning disable 0169
		static Delegate GetAppend_Lcom_mixpanel_android_java_websocket_framing_Framedata_Handler ()
		{
			if (cb_append_Lcom_mixpanel_android_java_websocket_framing_Framedata_ == null)
				cb_append_Lcom_mixpanel_android_java_websocket_framing_Framedata_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Append_Lcom_mixpanel_android_java_websocket_framing_Framedata_);
			return cb_append_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		}

		/// <summary>
		/// Entry for Java append on a managed frame; both the target and the argument frame handles
		/// are borrowed.
		/// </summary>
		static void n_Append_Lcom_mixpanel_android_java_websocket_framing_Framedata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The other frame is wrapped as IFramedata without taking over the caller's reference.
			global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Append (p0);
		}
#pragma warning restore 0169

		IntPtr id_append_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		/// <summary>
		/// Passes the other frame to Java append by its existing handle.
		/// </summary>
		public unsafe void Append (global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata p0)
		{
			if (id_append_Lcom_mixpanel_android_java_websocket_framing_Framedata_ == IntPtr.Zero)
				id_append_Lcom_mixpanel_android_java_websocket_framing_Framedata_ = JNIEnv.GetMethodID (class_ref, "append", "(Lcom/mixpanel/android/java_websocket/framing/Framedata;)V");
			JValue* __args = stackalloc JValue [1];
			// A single slot; the argument is an existing Java object, so no cleanup is needed.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_append_Lcom_mixpanel_android_java_websocket_framing_Framedata_, __args);
		}

	}

}

/*
 * Wraps Java objects that implement WrappedByteChannel, a byte channel with extra read, write and
 * blocking queries. The interface's own members, the three flags plus ReadMore and WriteMore, get
 * both directions. Managed-to-Java calls go through lazily cached method IDs resolved against the
 * object's concrete class, and the static handlers named in the Register attributes let Java call
 * a managed implementation through the n_ methods. Read, Write, IsOpen and Close, inherited from
 * the channel interfaces, are implemented here only in the managed-to-Java direction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WrappedByteChannel']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/WrappedByteChannel", "", "Com.Mixpanel.Android.Java_websocket.IWrappedByteChannelInvoker")]
	public interface IWrappedByteChannel : global::Java.Nio.Channels.IByteChannel, global::Java.Nio.Channels.IReadableByteChannel, global::Java.Nio.Channels.IChannel, global::Java.IO.ICloseable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Nio.Channels.IWritableByteChannel {

		bool IsBlocking {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WrappedByteChannel']/method[@name='isBlocking' and count(parameter)=0]"
			[Register ("isBlocking", "()Z", "GetIsBlockingHandler:Com.Mixpanel.Android.Java_websocket.IWrappedByteChannelInvoker, MixPanel.Android")]
			get;
		}

		bool IsNeedRead {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WrappedByteChannel']/method[@name='isNeedRead' and count(parameter)=0]"
			[Register ("isNeedRead", "()Z", "GetIsNeedReadHandler:Com.Mixpanel.Android.Java_websocket.IWrappedByteChannelInvoker, MixPanel.Android")]
			get;
		}

		bool IsNeedWrite {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WrappedByteChannel']/method[@name='isNeedWrite' and count(parameter)=0]"
			[Register ("isNeedWrite", "()Z", "GetIsNeedWriteHandler:Com.Mixpanel.Android.Java_websocket.IWrappedByteChannelInvoker, MixPanel.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WrappedByteChannel']/method[@name='readMore' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("readMore", "(Ljava/nio/ByteBuffer;)I", "GetReadMore_Ljava_nio_ByteBuffer_Handler:Com.Mixpanel.Android.Java_websocket.IWrappedByteChannelInvoker, MixPanel.Android")]
		int ReadMore (global::Java.Nio.ByteBuffer p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WrappedByteChannel']/method[@name='writeMore' and count(parameter)=0]"
		[Register ("writeMore", "()V", "GetWriteMoreHandler:Com.Mixpanel.Android.Java_websocket.IWrappedByteChannelInvoker, MixPanel.Android")]
		void WriteMore ();

	}

	/// <summary>
	/// No Java callable wrapper is generated; the class exists to front Java objects that already
	/// implement the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/WrappedByteChannel", DoNotGenerateAcw=true)]
	internal class IWrappedByteChannelInvoker : global::Java.Lang.Object, IWrappedByteChannel {

		/// <summary>
		/// Class reference for the interface itself, used only by Validate to check type
		/// compatibility.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mixpanel/android/java_websocket/WrappedByteChannel");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IWrappedByteChannelInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, taken in the constructor and
		/// freed in Dispose. Every method ID here, the inherited channel methods included, is
		/// resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reuses an existing managed peer for the handle when there is one; otherwise the base
		/// creates a wrapper, here this invoker.
		/// </summary>
		public static IWrappedByteChannel GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWrappedByteChannel> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so an object that is not a WrappedByteChannel throws
		/// InvalidCastException without being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mixpanel.android.java_websocket.WrappedByteChannel"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference, zeroes it so repeated disposal cannot delete it twice, and
		/// then lets the base release the object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Reads the concrete class from the instance and keeps it as a global reference, deleting
		/// the temporary local one.
		/// </summary>
		public IWrappedByteChannelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache for isBlocking, created on the first handler request.
		/// </summary>
		static Delegate cb_isBlocking;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the handler name in the IsBlocking Register attribute; it wraps
		/// n_IsBlocking for registration as a native method.
		/// </summary>
		static Delegate GetIsBlockingHandler ()
		{
			if (cb_isBlocking == null)
				cb_isBlocking = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBlocking);
			return cb_isBlocking;
		}

		/// <summary>
		/// Java-to-managed call: resolves the managed object behind the handle and returns its flag
		/// as a JNI boolean.
		/// </summary>
		static bool n_IsBlocking (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWrappedByteChannel __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWrappedByteChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBlocking;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID; zero until the first read.
		/// </summary>
		IntPtr id_isBlocking;
		public unsafe bool IsBlocking {
			get {
				if (id_isBlocking == IntPtr.Zero)
					id_isBlocking = JNIEnv.GetMethodID (class_ref, "isBlocking", "()Z");
				// Each read asks the Java object again; the result is not cached.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isBlocking);
			}
		}

		static Delegate cb_isNeedRead;
#pragma warning disable 0169
		static Delegate GetIsNeedReadHandler ()
		{
			if (cb_isNeedRead == null)
				cb_isNeedRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNeedRead);
			return cb_isNeedRead;
		}

		/// <summary>
		/// Bridges isNeedRead from Java to a managed implementation; no references are created.
		/// </summary>
		static bool n_IsNeedRead (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWrappedByteChannel __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWrappedByteChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNeedRead;
		}
#pragma warning restore 0169

		IntPtr id_isNeedRead;
		public unsafe bool IsNeedRead {
			get {
				if (id_isNeedRead == IntPtr.Zero)
					id_isNeedRead = JNIEnv.GetMethodID (class_ref, "isNeedRead", "()Z");
				// Queries the Java object on every read.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isNeedRead);
			}
		}

		static Delegate cb_isNeedWrite;
#pragma warning disable 0169
		static Delegate GetIsNeedWriteHandler ()
		{
			if (cb_isNeedWrite == null)
				cb_isNeedWrite = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNeedWrite);
			return cb_isNeedWrite;
		}

		/// <summary>
		/// Bridges isNeedWrite from Java to a managed implementation.
		/// </summary>
		static bool n_IsNeedWrite (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWrappedByteChannel __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWrappedByteChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNeedWrite;
		}
#pragma warning restore 0169

		IntPtr id_isNeedWrite;
		public unsafe bool IsNeedWrite {
			get {
				if (id_isNeedWrite == IntPtr.Zero)
					id_isNeedWrite = JNIEnv.GetMethodID (class_ref, "isNeedWrite", "()Z");
				// Queries the Java object on every read.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isNeedWrite);
			}
		}

		/// <summary>
		/// Cache for the readMore handler delegate.
		/// </summary>
		static Delegate cb_readMore_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
		static Delegate GetReadMore_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_readMore_Ljava_nio_ByteBuffer_ == null)
				cb_readMore_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ReadMore_Ljava_nio_ByteBuffer_);
			return cb_readMore_Ljava_nio_ByteBuffer_;
		}

		/// <summary>
		/// The ByteBuffer handle is wrapped without taking ownership, so the managed ReadMore works
		/// on the Java caller's buffer object itself.
		/// </summary>
		static int n_ReadMore_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWrappedByteChannel __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWrappedByteChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed int result goes back unchanged as the JNI int return.
			int __ret = __this.ReadMore (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate from the read method ID, because readMore and read are different Java methods
		/// even though they share a parameter list.
		/// </summary>
		IntPtr id_readMore_Ljava_nio_ByteBuffer_;
		public unsafe int ReadMore (global::Java.Nio.ByteBuffer p0)
		{
			if (id_readMore_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_readMore_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "readMore", "(Ljava/nio/ByteBuffer;)I");
			// One slot holding the buffer's existing handle; the Java method works on that buffer
			// directly.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Returns Java's int result as it is; any meaning of particular values belongs to the
			// Java implementation.
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_readMore_Ljava_nio_ByteBuffer_, __args);
		}

		static Delegate cb_writeMore;
#pragma warning disable 0169
		/// <summary>
		/// Handler for writeMore, named in its Register attribute.
		/// </summary>
		static Delegate GetWriteMoreHandler ()
		{
			if (cb_writeMore == null)
				cb_writeMore = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_WriteMore);
			return cb_writeMore;
		}

		/// <summary>
		/// No arguments and no result, so only the target handle is converted.
		/// </summary>
		static void n_WriteMore (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWrappedByteChannel __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWrappedByteChannel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteMore ();
		}
#pragma warning restore 0169

		IntPtr id_writeMore;
		/// <summary>
		/// Calls Java writeMore directly; no argument block is built.
		/// </summary>
		public unsafe void WriteMore ()
		{
			if (id_writeMore == IntPtr.Zero)
				id_writeMore = JNIEnv.GetMethodID (class_ref, "writeMore", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeMore);
		}

		/// <summary>
		/// The inherited channel methods have method IDs but no handlers in this class.
		/// </summary>
		IntPtr id_read_Ljava_nio_ByteBuffer_;
		/// <summary>
		/// Reads into the given buffer through the Java read method and returns Java's int result
		/// unchanged.
		/// </summary>
		public unsafe int Read (global::Java.Nio.ByteBuffer p0)
		{
			if (id_read_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_read_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "read", "(Ljava/nio/ByteBuffer;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The buffer is passed by its handle, so the Java side fills that same buffer object.
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_read_Ljava_nio_ByteBuffer_, __args);
		}

		IntPtr id_write_Ljava_nio_ByteBuffer_;
		/// <summary>
		/// Writes from the given buffer through Java write and returns Java's int result.
		/// </summary>
		public unsafe int Write (global::Java.Nio.ByteBuffer p0)
		{
			if (id_write_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_write_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/nio/ByteBuffer;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_write_Ljava_nio_ByteBuffer_, __args);
		}

		/// <summary>
		/// Resolved against class_ref like the others, even though isOpen comes from the base
		/// channel interface.
		/// </summary>
		IntPtr id_isOpen;
		public unsafe bool IsOpen {
			get {
				if (id_isOpen == IntPtr.Zero)
					id_isOpen = JNIEnv.GetMethodID (class_ref, "isOpen", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isOpen);
			}
		}

		IntPtr id_close;
		/// <summary>
		/// Invokes Java close with no arguments; it does not dispose this wrapper.
		/// </summary>
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_close);
		}
	}
}

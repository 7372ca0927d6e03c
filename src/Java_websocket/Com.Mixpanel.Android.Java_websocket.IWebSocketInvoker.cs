/*
 * Connects managed code to the Java WebSocket interface in both directions. Managed callers hold
 * an invoker around a Java object and read its state, close it or send data through JNI calls.
 * Method IDs are looked up lazily against a per-instance global reference to the object's own
 * class. In the other direction, the static handler getters supply JNINativeWrapper delegates for
 * the n_ methods, which let Java invoke a managed implementation of the interface. Those methods
 * unwrap the raw handles, call the managed member and turn the result back into a Java reference
 * or primitive.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/WebSocket", "", "Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker")]
	public interface IWebSocket : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Read-only because the Java side exposes only getDraft(); the Register attribute on the
		/// getter ties the property to that method and to its handler.
		/// </summary>
		global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft Draft {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='getDraft' and count(parameter)=0]"
			[Register ("getDraft", "()Lcom/mixpanel/android/java_websocket/drafts/Draft;", "GetGetDraftHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		bool HasBufferedData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='hasBufferedData' and count(parameter)=0]"
			[Register ("hasBufferedData", "()Z", "GetHasBufferedDataHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		/// <summary>
		/// Like the other state flags, a read goes to Java every time and nothing is cached, so two
		/// reads can differ if the connection changes state in between.
		/// </summary>
		bool IsClosed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='isClosed' and count(parameter)=0]"
			[Register ("isClosed", "()Z", "GetIsClosedHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		bool IsClosing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='isClosing' and count(parameter)=0]"
			[Register ("isClosing", "()Z", "GetIsClosingHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		bool IsConnecting {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='isConnecting' and count(parameter)=0]"
			[Register ("isConnecting", "()Z", "GetIsConnectingHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		bool IsFlushAndClose {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='isFlushAndClose' and count(parameter)=0]"
			[Register ("isFlushAndClose", "()Z", "GetIsFlushAndCloseHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		bool IsOpen {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='isOpen' and count(parameter)=0]"
			[Register ("isOpen", "()Z", "GetIsOpenHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		global::Java.Net.InetSocketAddress LocalSocketAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='getLocalSocketAddress' and count(parameter)=0]"
			[Register ("getLocalSocketAddress", "()Ljava/net/InetSocketAddress;", "GetGetLocalSocketAddressHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		/// <summary>
		/// The ready state comes back as a wrapped Java enum object rather than a C# enum, as the
		/// GetObject call in the invoker shows, so it is compared through that wrapper type.
		/// </summary>
		global::Com.Mixpanel.Android.Java_websocket.WebSocketREADYSTATE ReadyState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='getReadyState' and count(parameter)=0]"
			[Register ("getReadyState", "()Lcom/mixpanel/android/java_websocket/WebSocket$READYSTATE;", "GetGetReadyStateHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		global::Java.Net.InetSocketAddress RemoteSocketAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='getRemoteSocketAddress' and count(parameter)=0]"
			[Register ("getRemoteSocketAddress", "()Ljava/net/InetSocketAddress;", "GetGetRemoteSocketAddressHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		/// <summary>
		/// Carried across JNI as a Java string and converted to a managed string on every read.
		/// </summary>
		string ResourceDescriptor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='getResourceDescriptor' and count(parameter)=0]"
			[Register ("getResourceDescriptor", "()Ljava/lang/String;", "GetGetResourceDescriptorHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='close' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("close", "(I)V", "GetClose_IHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
		void Close (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='close' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("close", "(ILjava/lang/String;)V", "GetClose_ILjava_lang_String_Handler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
		void Close (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='closeConnection' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("closeConnection", "(ILjava/lang/String;)V", "GetCloseConnection_ILjava_lang_String_Handler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
		void CloseConnection (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='send' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("send", "([B)V", "GetSend_arrayBHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
		void Send (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='send' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("send", "(Ljava/lang/String;)V", "GetSend_Ljava_lang_String_Handler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
		void Send (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='send' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("send", "(Ljava/nio/ByteBuffer;)V", "GetSend_Ljava_nio_ByteBuffer_Handler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
		void Send (global::Java.Nio.ByteBuffer p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='sendFragmentedFrame' and count(parameter)=3 and parameter[1][@type='com.mixpanel.android.java_websocket.framing.Framedata.Opcode'] and parameter[2][@type='java.nio.ByteBuffer'] and parameter[3][@type='boolean']]"
		[Register ("sendFragmentedFrame", "(Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;Ljava/nio/ByteBuffer;Z)V", "GetSendFragmentedFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_ZHandler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
		void SendFragmentedFrame (global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode p0, global::Java.Nio.ByteBuffer p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocket']/method[@name='sendFrame' and count(parameter)=1 and parameter[1][@type='com.mixpanel.android.java_websocket.framing.Framedata']]"
		[Register ("sendFrame", "(Lcom/mixpanel/android/java_websocket/framing/Framedata;)V", "GetSendFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Handler:Com.Mixpanel.Android.Java_websocket.IWebSocketInvoker, MixPanel.Android")]
		void SendFrame (global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata p0);

	}

	/// <summary>
	/// No Java callable wrapper is generated for this class; it exists only to front Java objects
	/// that already implement WebSocket.
	/// </summary>
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/WebSocket", DoNotGenerateAcw=true)]
	internal class IWebSocketInvoker : global::Java.Lang.Object, IWebSocket {

		/// <summary>
		/// Looked up when the type is first initialised and consulted only by Validate for the
		/// instanceof check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mixpanel/android/java_websocket/WebSocket");

		/// <summary>
		/// Gives the base the concrete class of the wrapped object rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reported together with ThresholdClass to the Java.Lang.Object base for this instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IWebSocketInvoker); }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. All the id_ fields below
		/// are resolved against it, and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer registered for the handle if one exists; otherwise the base
		/// builds a wrapper, which for this interface is this invoker.
		/// </summary>
		public static IWebSocket GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWebSocket> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor stores the handle, so a non-WebSocket object is
		/// rejected with InvalidCastException naming its real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mixpanel.android.java_websocket.WebSocket"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference first and then clears it, so repeated Dispose calls do not
		/// delete the same global reference twice; the base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Sets up class_ref right after the handle is stored, so that any later property or method
		/// call can look up its method ID.
		/// </summary>
		public IWebSocketInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which would not survive past the current
			// native frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The global copy lives until Dispose.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Drops the local reference now that the global one holds the class.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache, created the first time the getDraft handler is requested and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getDraft;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute and reached only through that name. It gives
		/// the runtime the delegate that serves as the native body of getDraft for a managed
		/// implementation.
		/// </summary>
		static Delegate GetGetDraftHandler ()
		{
			if (cb_getDraft == null)
				cb_getDraft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDraft);
			return cb_getDraft;
		}

		/// <summary>
		/// Runs when Java calls getDraft on an object backed by managed code. native__this resolves
		/// to its managed peer without taking over the reference, and the draft goes back as a
		/// fresh local reference owned by the Java caller.
		/// </summary>
		static IntPtr n_GetDraft (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Draft);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per instance rather than static, because class_ref can be a different implementing class
		/// for each wrapped object.
		/// </summary>
		IntPtr id_getDraft;
		public unsafe global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft Draft {
			get {
				if (id_getDraft == IntPtr.Zero)
					id_getDraft = JNIEnv.GetMethodID (class_ref, "getDraft", "()Lcom/mixpanel/android/java_websocket/drafts/Draft;");
				// TransferLocalRef hands the returned local reference to the Draft wrapper, so
				// there is no explicit DeleteLocalRef here.
				return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDraft), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for hasBufferedData, filled on first use.
		/// </summary>
		static Delegate cb_hasBufferedData;
#pragma warning disable 0169
		static Delegate GetHasBufferedDataHandler ()
		{
			if (cb_hasBufferedData == null)
				cb_hasBufferedData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasBufferedData);
			return cb_hasBufferedData;
		}

		/// <summary>
		/// Boolean results cross JNI as primitives, so unlike n_GetDraft nothing here creates or
		/// releases a reference.
		/// </summary>
		static bool n_HasBufferedData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasBufferedData;
		}
#pragma warning restore 0169

		IntPtr id_hasBufferedData;
		/// <summary>
		/// Asks Java on each read. No argument block is built because hasBufferedData takes none.
		/// </summary>
		public unsafe bool HasBufferedData {
			get {
				if (id_hasBufferedData == IntPtr.Zero)
					id_hasBufferedData = JNIEnv.GetMethodID (class_ref, "hasBufferedData", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasBufferedData);
			}
		}

		static Delegate cb_isClosed;
#pragma warning disable 0169
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosed);
			return cb_isClosed;
		}

		/// <summary>
		/// Java-side call into a managed implementation's IsClosed; only the target handle needs
		/// unwrapping.
		/// </summary>
		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosed;
		}
#pragma warning restore 0169

		IntPtr id_isClosed;
		/// <summary>
		/// Like the other flags, this queries the Java object every time it is read.
		/// </summary>
		public unsafe bool IsClosed {
			get {
				if (id_isClosed == IntPtr.Zero)
					id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isClosed);
			}
		}

		static Delegate cb_isClosing;
#pragma warning disable 0169
		static Delegate GetIsClosingHandler ()
		{
			if (cb_isClosing == null)
				cb_isClosing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosing);
			return cb_isClosing;
		}

		/// <summary>
		/// Forwards Java's isClosing to the managed implementation and returns its bool unchanged.
		/// </summary>
		static bool n_IsClosing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosing;
		}
#pragma warning restore 0169

		IntPtr id_isClosing;
		/// <summary>
		/// The ID is looked up once; later reads go straight to CallBooleanMethod.
		/// </summary>
		public unsafe bool IsClosing {
			get {
				if (id_isClosing == IntPtr.Zero)
					id_isClosing = JNIEnv.GetMethodID (class_ref, "isClosing", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isClosing);
			}
		}

		static Delegate cb_isConnecting;
#pragma warning disable 0169
		static Delegate GetIsConnectingHandler ()
		{
			if (cb_isConnecting == null)
				cb_isConnecting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnecting);
			return cb_isConnecting;
		}

		/// <summary>
		/// Bridges isConnecting from Java to a managed implementation.
		/// </summary>
		static bool n_IsConnecting (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnecting;
		}
#pragma warning restore 0169

		IntPtr id_isConnecting;
		/// <summary>
		/// Each state property uses its own method ID field, because every Java getter has its own
		/// name.
		/// </summary>
		public unsafe bool IsConnecting {
			get {
				if (id_isConnecting == IntPtr.Zero)
					id_isConnecting = JNIEnv.GetMethodID (class_ref, "isConnecting", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isConnecting);
			}
		}

		static Delegate cb_isFlushAndClose;
#pragma warning disable 0169
		static Delegate GetIsFlushAndCloseHandler ()
		{
			if (cb_isFlushAndClose == null)
				cb_isFlushAndClose = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFlushAndClose);
			return cb_isFlushAndClose;
		}

		/// <summary>
		/// Bridges isFlushAndClose from Java to a managed implementation.
		/// </summary>
		static bool n_IsFlushAndClose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFlushAndClose;
		}
#pragma warning restore 0169

		IntPtr id_isFlushAndClose;
		/// <summary>
		/// Returns the Java object's current flag value; nothing is stored on the managed side.
		/// </summary>
		public unsafe bool IsFlushAndClose {
			get {
				if (id_isFlushAndClose == IntPtr.Zero)
					id_isFlushAndClose = JNIEnv.GetMethodID (class_ref, "isFlushAndClose", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isFlushAndClose);
			}
		}

		static Delegate cb_isOpen;
#pragma warning disable 0169
		static Delegate GetIsOpenHandler ()
		{
			if (cb_isOpen == null)
				cb_isOpen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOpen);
			return cb_isOpen;
		}

		/// <summary>
		/// Bridges isOpen from Java to a managed implementation.
		/// </summary>
		static bool n_IsOpen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOpen;
		}
#pragma warning restore 0169

		IntPtr id_isOpen;
		/// <summary>
		/// The state getters do not lock or coordinate with each other, so reading IsOpen and then
		/// IsClosing gives two separate snapshots.
		/// </summary>
		public unsafe bool IsOpen {
			get {
				if (id_isOpen == IntPtr.Zero)
					id_isOpen = JNIEnv.GetMethodID (class_ref, "isOpen", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isOpen);
			}
		}

		static Delegate cb_getLocalSocketAddress;
#pragma warning disable 0169
		static Delegate GetGetLocalSocketAddressHandler ()
		{
			if (cb_getLocalSocketAddress == null)
				cb_getLocalSocketAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalSocketAddress);
			return cb_getLocalSocketAddress;
		}

		/// <summary>
		/// The managed address object is turned into a new local reference for the Java caller, who
		/// owns it from then on.
		/// </summary>
		static IntPtr n_GetLocalSocketAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LocalSocketAddress);
		}
#pragma warning restore 0169

		IntPtr id_getLocalSocketAddress;
		public unsafe global::Java.Net.InetSocketAddress LocalSocketAddress {
			get {
				if (id_getLocalSocketAddress == IntPtr.Zero)
					id_getLocalSocketAddress = JNIEnv.GetMethodID (class_ref, "getLocalSocketAddress", "()Ljava/net/InetSocketAddress;");
				// The returned local reference goes straight to the InetSocketAddress wrapper
				// through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Net.InetSocketAddress> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLocalSocketAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getReadyState;
#pragma warning disable 0169
		static Delegate GetGetReadyStateHandler ()
		{
			if (cb_getReadyState == null)
				cb_getReadyState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReadyState);
			return cb_getReadyState;
		}

		/// <summary>
		/// Returns the enum wrapper's underlying Java object as a new local reference.
		/// </summary>
		static IntPtr n_GetReadyState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadyState);
		}
#pragma warning restore 0169

		IntPtr id_getReadyState;
		public unsafe global::Com.Mixpanel.Android.Java_websocket.WebSocketREADYSTATE ReadyState {
			get {
				if (id_getReadyState == IntPtr.Zero)
					id_getReadyState = JNIEnv.GetMethodID (class_ref, "getReadyState", "()Lcom/mixpanel/android/java_websocket/WebSocket$READYSTATE;");
				// The enum constant arrives as an object reference and is wrapped like any other
				// Java object, with the wrapper taking ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.WebSocketREADYSTATE> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getReadyState), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRemoteSocketAddress;
#pragma warning disable 0169
		static Delegate GetGetRemoteSocketAddressHandler ()
		{
			if (cb_getRemoteSocketAddress == null)
				cb_getRemoteSocketAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteSocketAddress);
			return cb_getRemoteSocketAddress;
		}

		/// <summary>
		/// Same shape as n_GetLocalSocketAddress, for the remote end.
		/// </summary>
		static IntPtr n_GetRemoteSocketAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoteSocketAddress);
		}
#pragma warning restore 0169

		IntPtr id_getRemoteSocketAddress;
		public unsafe global::Java.Net.InetSocketAddress RemoteSocketAddress {
			get {
				if (id_getRemoteSocketAddress == IntPtr.Zero)
					id_getRemoteSocketAddress = JNIEnv.GetMethodID (class_ref, "getRemoteSocketAddress", "()Ljava/net/InetSocketAddress;");
				// Wrapped with TransferLocalRef, as for the local address.
				return global::Java.Lang.Object.GetObject<global::Java.Net.InetSocketAddress> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRemoteSocketAddress), JniHandleOwnership.TransferLocalRef);
			}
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
		/// NewString copies the managed result into a new Java string, and its local reference
		/// becomes the return value.
		/// </summary>
		static IntPtr n_GetResourceDescriptor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ResourceDescriptor);
		}
#pragma warning restore 0169

		IntPtr id_getResourceDescriptor;
		public unsafe string ResourceDescriptor {
			get {
				if (id_getResourceDescriptor == IntPtr.Zero)
					id_getResourceDescriptor = JNIEnv.GetMethodID (class_ref, "getResourceDescriptor", "()Ljava/lang/String;");
				// GetString with TransferLocalRef copies the Java string into a managed string and
				// deletes the local reference in the same step.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getResourceDescriptor), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the no-argument close handler. Each close overload has its own cache, because
		/// each Java signature binds separately.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java-to-managed close with no code or reason; nothing but the target handle needs
		/// converting.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		/// <summary>
		/// The three Close overloads differ only in JNI signature ("()V", "(I)V",
		/// "(ILjava/lang/String;)V"), and GetMethodID needs the exact one to pick the right Java
		/// method.
		/// </summary>
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_close);
		}

		static Delegate cb_close_I;
#pragma warning disable 0169
		static Delegate GetClose_IHandler ()
		{
			if (cb_close_I == null)
				cb_close_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Close_I);
			return cb_close_I;
		}

		/// <summary>
		/// The int code arrives as a primitive and is passed through as it is.
		/// </summary>
		static void n_Close_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close (p0);
		}
#pragma warning restore 0169

		IntPtr id_close_I;
		public unsafe void Close (int p0)
		{
			if (id_close_I == IntPtr.Zero)
				id_close_I = JNIEnv.GetMethodID (class_ref, "close", "(I)V");
			// One JValue slot holds the close code; no references are created, so no cleanup block
			// is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_close_I, __args);
		}

		static Delegate cb_close_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetClose_ILjava_lang_String_Handler ()
		{
			if (cb_close_ILjava_lang_String_ == null)
				cb_close_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Close_ILjava_lang_String_);
			return cb_close_ILjava_lang_String_;
		}

		/// <summary>
		/// Converts the reason string, then calls the managed two-argument Close.
		/// </summary>
		static void n_Close_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the managed string is a copy, and the Java reference stays with the
			// caller.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Close (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_close_ILjava_lang_String_;
		/// <summary>
		/// The code and reason are passed in that order, matching the Java signature.
		/// </summary>
		public unsafe void Close (int p0, string p1)
		{
			if (id_close_ILjava_lang_String_ == IntPtr.Zero)
				id_close_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "close", "(ILjava/lang/String;)V");
			// The reason becomes a temporary local Java string; the finally block deletes it
			// whether or not the Java close throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_close_ILjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_closeConnection_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCloseConnection_ILjava_lang_String_Handler ()
		{
			if (cb_closeConnection_ILjava_lang_String_ == null)
				cb_closeConnection_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_CloseConnection_ILjava_lang_String_);
			return cb_closeConnection_ILjava_lang_String_;
		}

		/// <summary>
		/// Same conversion as n_Close_ILjava_lang_String_, but it dispatches to CloseConnection.
		/// </summary>
		static void n_CloseConnection_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CloseConnection (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_closeConnection_ILjava_lang_String_;
		/// <summary>
		/// Has the same parameter shapes as Close(int, string) but a different Java method name, so
		/// it keeps its own ID field.
		/// </summary>
		public unsafe void CloseConnection (int p0, string p1)
		{
			if (id_closeConnection_ILjava_lang_String_ == IntPtr.Zero)
				id_closeConnection_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "closeConnection", "(ILjava/lang/String;)V");
			// As in Close(int, string), the temporary reason string is released in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_closeConnection_ILjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_send_arrayB;
#pragma warning disable 0169
		static Delegate GetSend_arrayBHandler ()
		{
			if (cb_send_arrayB == null)
				cb_send_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Send_arrayB);
			return cb_send_arrayB;
		}

		/// <summary>
		/// Java-to-managed send of a byte array.
		/// </summary>
		static void n_Send_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's bytes into a new managed array, while the Java
			// array reference stays with the caller.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Send (p0);
			// After the managed Send returns, any change it made to p0 is copied back into the
			// Java array, so the Java caller sees the same bytes the managed code left there.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_send_arrayB;
		/// <summary>
		/// Passes a byte array to the Java send method.
		/// </summary>
		public unsafe void Send (byte[] p0)
		{
			if (id_send_arrayB == IntPtr.Zero)
				id_send_arrayB = JNIEnv.GetMethodID (class_ref, "send", "([B)V");
			// NewArray copies p0 into a new Java byte array. For example, a managed array of 3
			// bytes becomes a Java byte[3] with the same values.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_send_arrayB, __args);
			} finally {
				// Cleanup applies only when p0 was given.
				if (p0 != null) {
					// Copies the Java array back into p0, so anything the Java method wrote into
					// it is visible to the caller, and then frees the temporary Java array.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_send_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSend_Ljava_lang_String_Handler ()
		{
			if (cb_send_Ljava_lang_String_ == null)
				cb_send_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Send_Ljava_lang_String_);
			return cb_send_Ljava_lang_String_;
		}

		/// <summary>
		/// Text sends: the Java string is copied into a managed string before dispatch.
		/// </summary>
		static void n_Send_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Send (p0);
		}
#pragma warning restore 0169

		IntPtr id_send_Ljava_lang_String_;
		public unsafe void Send (string p0)
		{
			if (id_send_Ljava_lang_String_ == IntPtr.Zero)
				id_send_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "send", "(Ljava/lang/String;)V");
			// The temporary Java string is freed in the finally block after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_send_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_send_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
		static Delegate GetSend_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_send_Ljava_nio_ByteBuffer_ == null)
				cb_send_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Send_Ljava_nio_ByteBuffer_);
			return cb_send_Ljava_nio_ByteBuffer_;
		}

		/// <summary>
		/// The buffer arrives as a handle and is wrapped rather than copied, so the managed Send
		/// works on the same Java ByteBuffer object.
		/// </summary>
		static void n_Send_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Send (p0);
		}
#pragma warning restore 0169

		IntPtr id_send_Ljava_nio_ByteBuffer_;
		/// <summary>
		/// The buffer goes over as its existing Java object, so nothing is copied. Any change Java
		/// makes to its contents or position is seen by whoever else holds that buffer.
		/// </summary>
		public unsafe void Send (global::Java.Nio.ByteBuffer p0)
		{
			if (id_send_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_send_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "send", "(Ljava/nio/ByteBuffer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_send_Ljava_nio_ByteBuffer_, __args);
		}

		static Delegate cb_sendFragmentedFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z;
#pragma warning disable 0169
		static Delegate GetSendFragmentedFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_ZHandler ()
		{
			if (cb_sendFragmentedFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z == null)
				cb_sendFragmentedFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SendFragmentedFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z);
			return cb_sendFragmentedFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z;
		}

		/// <summary>
		/// Unwraps the opcode and the buffer; the bool flag arrives as a primitive.
		/// </summary>
		static void n_SendFragmentedFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p1 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendFragmentedFrame (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_sendFragmentedFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z;
		/// <summary>
		/// Arguments are packed as opcode, buffer, bool, in signature order.
		/// </summary>
		public unsafe void SendFragmentedFrame (global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode p0, global::Java.Nio.ByteBuffer p1, bool p2)
		{
			if (id_sendFragmentedFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z == IntPtr.Zero)
				id_sendFragmentedFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z = JNIEnv.GetMethodID (class_ref, "sendFragmentedFrame", "(Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;Ljava/nio/ByteBuffer;Z)V");
			// Three slots; the opcode and buffer are existing Java objects, so no temporary
			// references have to be released.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendFragmentedFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z, __args);
		}

		static Delegate cb_sendFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
#pragma warning disable 0169
		static Delegate GetSendFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Handler ()
		{
			if (cb_sendFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_ == null)
				cb_sendFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_);
			return cb_sendFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		}

		/// <summary>
		/// Unwraps the frame handle as IFramedata before handing it to the managed SendFrame.
		/// </summary>
		static void n_SendFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendFrame (p0);
		}
#pragma warning restore 0169

		IntPtr id_sendFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		/// <summary>
		/// Hands an existing frame object to the Java sendFrame method.
		/// </summary>
		public unsafe void SendFrame (global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata p0)
		{
			if (id_sendFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_ == IntPtr.Zero)
				id_sendFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_ = JNIEnv.GetMethodID (class_ref, "sendFrame", "(Lcom/mixpanel/android/java_websocket/framing/Framedata;)V");
			JValue* __args = stackalloc JValue [1];
			// The frame is passed by its Java handle; nothing is allocated, so there is no finally
			// block.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_, __args);
		}
	}
}

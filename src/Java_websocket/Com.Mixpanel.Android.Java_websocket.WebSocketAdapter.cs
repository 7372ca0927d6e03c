/*
 * Exposes a Java adapter class to managed code and lets managed subclasses override its callbacks.
 * Each Java method has two paths. A public virtual method forwards a managed call into Java
 * through JNI. A static n_ method, reached through a lazily built delegate, turns a call coming
 * from Java into a call of that virtual method. The Java class reference and the method IDs are
 * looked up on first use and cached in static fields shared by all instances. A forwarded call
 * either dispatches virtually or calls the Java base implementation nonvirtually, depending on
 * whether the runtime type equals ThresholdType.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Mixpanel.Android.Java_websocket {
	/// <summary>
	/// Implements several methods.<br />
	/// This is an abstract class, the inheritor of use must implement the inherited
 ///  abstract methods.<br />
	/// </summary>
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/WebSocketAdapter", DoNotGenerateAcw=true)]
	public abstract class WebSocketAdapter : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it; it stays zero until
		/// class_ref is first read. Every instance and every method-ID lookup below shares it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its slash-separated name on first access and stores it
		/// through the ref argument, so later reads return the stored handle without another
		/// lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mixpanel/android/java_websocket/WebSocketAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose implementations the nonvirtual branches call; each forwarding method
		/// compares GetType() with ThresholdType to decide whether to use it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When an instance's runtime type is exactly this type, forwarding methods dispatch
		/// virtually in Java; for any managed subclass they call this class's Java implementation
		/// directly instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (WebSocketAdapter); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one handed to managed code by the
		/// runtime; transfer says whether the wrapper takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		protected WebSocketAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor, looked up only in the branch where
		/// the runtime type is WebSocketAdapter itself.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocketAdapter']/constructor[@name='WebSocketAdapter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HeapAnalyzerStringConcatenationRule", Justification = "Single call to constructor.")]
		public WebSocketAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer was already attached during base construction,
			// for example when Java created the object and the runtime built this wrapper for it.
			// Creating another Java object would give this wrapper a second peer, so the
			// constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own registered Java type. That
				// way, calls made from Java reach the subclass's overrides through the n_
				// callbacks instead of landing in the plain Java class.
				if (GetType () != typeof (WebSocketAdapter)) {
					// StartCreateInstance allocates the Java object for the subclass type;
					// TransferLocalRef lets this wrapper take over the returned local reference.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java "()V" constructor on the object allocated just above, after
					// the wrapper already holds its handle, so any call the Java constructor makes
					// into managed code finds this peer.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The constructor method ID is fetched once and then reused for later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Invokes the constructor found above on the newly allocated object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate the runtime binds to the native getFlashPolicy callback; it is null
		/// until the handler method is first called.
		/// </summary>
		static Delegate cb_getFlashPolicy_Lcom_mixpanel_android_java_websocket_WebSocket_;
		/// <summary>
		/// Named in the Register attribute on GetFlashPolicy, so the runtime calls it when it
		/// registers native methods for a Java type that overrides getFlashPolicy. It builds the
		/// delegate once through JNINativeWrapper and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetFlashPolicy_Lcom_mixpanel_android_java_websocket_WebSocket_Handler ()
		{
			if (cb_getFlashPolicy_Lcom_mixpanel_android_java_websocket_WebSocket_ == null)
				cb_getFlashPolicy_Lcom_mixpanel_android_java_websocket_WebSocket_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFlashPolicy_Lcom_mixpanel_android_java_websocket_WebSocket_);
			return cb_getFlashPolicy_Lcom_mixpanel_android_java_websocket_WebSocket_;
		}

		/// <summary>
		/// Entry point for a call from Java: jnienv and native__this identify the environment and
		/// the receiving Java object, native_p0 is the WebSocket argument, and the return value is
		/// a JNI string reference.
		/// </summary>
		static IntPtr n_GetFlashPolicy_Lcom_mixpanel_android_java_websocket_WebSocket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the references belong to the Java caller for the duration of
			// the call; the lookup returns the managed peer of the Java object so the virtual call
			// below reaches a subclass override.
			WebSocketAdapter __this = global::Java.Lang.Object.GetObject<Com.Mixpanel.Android.Java_websocket.WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as IWebSocket without taking ownership of its reference.
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java string whose local reference goes back
			// to the Java caller as the method's result.
			return JNIEnv.NewString (__this.GetFlashPolicy (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of the Java getFlashPolicy, resolved against class_ref on the first forwarded
		/// call and reused afterwards.
		/// </summary>
		static IntPtr id_getFlashPolicy_Lcom_mixpanel_android_java_websocket_WebSocket_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocketAdapter']/method[@name='getFlashPolicy' and count(parameter)=1 and parameter[1][@type='com.mixpanel.android.java_websocket.WebSocket']]"
		[Register ("getFlashPolicy", "(Lcom/mixpanel/android/java_websocket/WebSocket;)Ljava/lang/String;", "GetGetFlashPolicy_Lcom_mixpanel_android_java_websocket_WebSocket_Handler")]
		public virtual unsafe string GetFlashPolicy (global::Com.Mixpanel.Android.Java_websocket.IWebSocket p0)
		{
			if (id_getFlashPolicy_Lcom_mixpanel_android_java_websocket_WebSocket_ == IntPtr.Zero)
				id_getFlashPolicy_Lcom_mixpanel_android_java_websocket_WebSocket_ = JNIEnv.GetMethodID (class_ref, "getFlashPolicy", "(Lcom/mixpanel/android/java_websocket/WebSocket;)Ljava/lang/String;");
			// Single JNI argument slot on the stack; it only needs to live for the JNI call below.
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the Java reference behind p0.
			__args [0] = new JValue (p0);
			string __ret;
			// Virtual dispatch when this is exactly the threshold type. Otherwise the Java base
			// method is called nonvirtually, so an override that calls base does not loop back
			// into itself through the Java subclass. That branch looks up its method ID on every
			// call. In both branches GetString reads the returned Java string and TransferLocalRef
			// releases its local reference.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFlashPolicy_Lcom_mixpanel_android_java_websocket_WebSocket_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFlashPolicy", "(Lcom/mixpanel/android/java_websocket/WebSocket;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the native onWebsocketHandshakeReceivedAsClient callback, filled on
		/// the first handler request.
		/// </summary>
		static Delegate cb_onWebsocketHandshakeReceivedAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_;
		/// <summary>
		/// Handler named by the Register attribute further down. It wraps the static five-pointer
		/// callback in a delegate once, and the runtime binds that delegate to the Java native
		/// method.
		/// </summary>
		static Delegate GetOnWebsocketHandshakeReceivedAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_Handler ()
		{
			if (cb_onWebsocketHandshakeReceivedAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_ == null)
				cb_onWebsocketHandshakeReceivedAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnWebsocketHandshakeReceivedAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_);
			return cb_onWebsocketHandshakeReceivedAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_;
		}

		/// <summary>
		/// Java-to-managed bridge for the client-side handshake notification: each of the three
		/// Java references is wrapped as its managed interface, borrowed rather than owned, and
		/// passed on.
		/// </summary>
		static void n_OnWebsocketHandshakeReceivedAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			WebSocketAdapter __this = global::Java.Lang.Object.GetObject<Com.Mixpanel.Android.Java_websocket.WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake p1 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshake p2 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshake> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a subclass override runs; there is no return value to convert back
			// for Java.
			__this.OnWebsocketHandshakeReceivedAsClient (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onWebsocketHandshakeReceivedAsClient, resolved once against class_ref.
		/// </summary>
		static IntPtr id_onWebsocketHandshakeReceivedAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocketAdapter']/method[@name='onWebsocketHandshakeReceivedAsClient' and count(parameter)=3 and parameter[1][@type='com.mixpanel.android.java_websocket.WebSocket'] and parameter[2][@type='com.mixpanel.android.java_websocket.handshake.ClientHandshake'] and parameter[3][@type='com.mixpanel.android.java_websocket.handshake.ServerHandshake']]"
		[Register ("onWebsocketHandshakeReceivedAsClient", "(Lcom/mixpanel/android/java_websocket/WebSocket;Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;Lcom/mixpanel/android/java_websocket/handshake/ServerHandshake;)V", "GetOnWebsocketHandshakeReceivedAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_Handler")]
		public virtual unsafe void OnWebsocketHandshakeReceivedAsClient (global::Com.Mixpanel.Android.Java_websocket.IWebSocket p0, global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake p1, global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshake p2)
		{
			if (id_onWebsocketHandshakeReceivedAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_ == IntPtr.Zero)
				id_onWebsocketHandshakeReceivedAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_ = JNIEnv.GetMethodID (class_ref, "onWebsocketHandshakeReceivedAsClient", "(Lcom/mixpanel/android/java_websocket/WebSocket;Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;Lcom/mixpanel/android/java_websocket/handshake/ServerHandshake;)V");
			// Three argument slots, in the order of the Java signature: WebSocket,
			// ClientHandshake, ServerHandshake.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same dispatch choice as GetFlashPolicy: virtual for the threshold type, otherwise a
			// nonvirtual call of the Java base implementation with a freshly looked-up method ID.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onWebsocketHandshakeReceivedAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWebsocketHandshakeReceivedAsClient", "(Lcom/mixpanel/android/java_websocket/WebSocket;Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;Lcom/mixpanel/android/java_websocket/handshake/ServerHandshake;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for onWebsocketHandshakeReceivedAsServer; its Func type has a pointer
		/// return because the Java method returns a ServerHandshakeBuilder.
		/// </summary>
		static Delegate cb_onWebsocketHandshakeReceivedAsServer_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_drafts_Draft_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_;
		static Delegate GetOnWebsocketHandshakeReceivedAsServer_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_drafts_Draft_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Handler ()
		{
			if (cb_onWebsocketHandshakeReceivedAsServer_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_drafts_Draft_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_ == null)
				cb_onWebsocketHandshakeReceivedAsServer_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_drafts_Draft_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnWebsocketHandshakeReceivedAsServer_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_drafts_Draft_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_);
			return cb_onWebsocketHandshakeReceivedAsServer_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_drafts_Draft_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_;
		}

		/// <summary>
		/// Bridge for the server-side handshake call from Java; unlike the void callbacks it must
		/// hand an object reference back.
		/// </summary>
		static IntPtr n_OnWebsocketHandshakeReceivedAsServer_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_drafts_Draft_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			WebSocketAdapter __this = global::Java.Lang.Object.GetObject<Com.Mixpanel.Android.Java_websocket.WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Draft argument is a class rather than an interface, so it is wrapped as
			// Drafts.Draft.
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft p1 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake p2 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake> (native_p2, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed builder returned by the override into a JNI local
			// reference, which Java receives as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.OnWebsocketHandshakeReceivedAsServer (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onWebsocketHandshakeReceivedAsServer, cached after the first lookup.
		/// </summary>
		static IntPtr id_onWebsocketHandshakeReceivedAsServer_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_drafts_Draft_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocketAdapter']/method[@name='onWebsocketHandshakeReceivedAsServer' and count(parameter)=3 and parameter[1][@type='com.mixpanel.android.java_websocket.WebSocket'] and parameter[2][@type='com.mixpanel.android.java_websocket.drafts.Draft'] and parameter[3][@type='com.mixpanel.android.java_websocket.handshake.ClientHandshake']]"
		[Register ("onWebsocketHandshakeReceivedAsServer", "(Lcom/mixpanel/android/java_websocket/WebSocket;Lcom/mixpanel/android/java_websocket/drafts/Draft;Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;)Lcom/mixpanel/android/java_websocket/handshake/ServerHandshakeBuilder;", "GetOnWebsocketHandshakeReceivedAsServer_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_drafts_Draft_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Handler")]
		public virtual unsafe global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilder OnWebsocketHandshakeReceivedAsServer (global::Com.Mixpanel.Android.Java_websocket.IWebSocket p0, global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft p1, global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake p2)
		{
			if (id_onWebsocketHandshakeReceivedAsServer_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_drafts_Draft_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_ == IntPtr.Zero)
				id_onWebsocketHandshakeReceivedAsServer_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_drafts_Draft_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_ = JNIEnv.GetMethodID (class_ref, "onWebsocketHandshakeReceivedAsServer", "(Lcom/mixpanel/android/java_websocket/WebSocket;Lcom/mixpanel/android/java_websocket/drafts/Draft;Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;)Lcom/mixpanel/android/java_websocket/handshake/ServerHandshakeBuilder;");
			// Argument order follows the Java signature: WebSocket, Draft, ClientHandshake.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilder __ret;
			// The returned Java reference is wrapped as IServerHandshakeBuilder with
			// TransferLocalRef, so the wrapper takes over the local reference. The dispatch choice
			// matches the other forwarding methods.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilder> (JNIEnv.CallObjectMethod  (Handle, id_onWebsocketHandshakeReceivedAsServer_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_drafts_Draft_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWebsocketHandshakeReceivedAsServer", "(Lcom/mixpanel/android/java_websocket/WebSocket;Lcom/mixpanel/android/java_websocket/drafts/Draft;Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;)Lcom/mixpanel/android/java_websocket/handshake/ServerHandshakeBuilder;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for onWebsocketHandshakeSentAsClient, built lazily by the handler below.
		/// </summary>
		static Delegate cb_onWebsocketHandshakeSentAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_;
		static Delegate GetOnWebsocketHandshakeSentAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Handler ()
		{
			if (cb_onWebsocketHandshakeSentAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_ == null)
				cb_onWebsocketHandshakeSentAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnWebsocketHandshakeSentAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_);
			return cb_onWebsocketHandshakeSentAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_;
		}

		/// <summary>
		/// Receives the Java call with the WebSocket and ClientHandshake references, wraps both
		/// without owning them and passes them to the virtual method.
		/// </summary>
		static void n_OnWebsocketHandshakeSentAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			WebSocketAdapter __this = global::Java.Lang.Object.GetObject<Com.Mixpanel.Android.Java_websocket.WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake p1 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnWebsocketHandshakeSentAsClient (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onWebsocketHandshakeSentAsClient, looked up once and reused.
		/// </summary>
		static IntPtr id_onWebsocketHandshakeSentAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocketAdapter']/method[@name='onWebsocketHandshakeSentAsClient' and count(parameter)=2 and parameter[1][@type='com.mixpanel.android.java_websocket.WebSocket'] and parameter[2][@type='com.mixpanel.android.java_websocket.handshake.ClientHandshake']]"
		[Register ("onWebsocketHandshakeSentAsClient", "(Lcom/mixpanel/android/java_websocket/WebSocket;Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;)V", "GetOnWebsocketHandshakeSentAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Handler")]
		public virtual unsafe void OnWebsocketHandshakeSentAsClient (global::Com.Mixpanel.Android.Java_websocket.IWebSocket p0, global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake p1)
		{
			if (id_onWebsocketHandshakeSentAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_ == IntPtr.Zero)
				id_onWebsocketHandshakeSentAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_ = JNIEnv.GetMethodID (class_ref, "onWebsocketHandshakeSentAsClient", "(Lcom/mixpanel/android/java_websocket/WebSocket;Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;)V");
			// Two argument slots: WebSocket, then ClientHandshake.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A void call, so nothing comes back to convert; subclass instances take the
			// nonvirtual path to the Java base implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onWebsocketHandshakeSentAsClient_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWebsocketHandshakeSentAsClient", "(Lcom/mixpanel/android/java_websocket/WebSocket;Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for onWebsocketMessageFragment, created on the first handler request.
		/// </summary>
		static Delegate cb_onWebsocketMessageFragment_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		static Delegate GetOnWebsocketMessageFragment_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_Handler ()
		{
			if (cb_onWebsocketMessageFragment_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_ == null)
				cb_onWebsocketMessageFragment_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnWebsocketMessageFragment_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_);
			return cb_onWebsocketMessageFragment_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		}

		/// <summary>
		/// Bridge for a message fragment reported from Java; the Framedata reference is wrapped as
		/// IFramedata, and both arguments stay owned by the Java caller.
		/// </summary>
		static void n_OnWebsocketMessageFragment_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			WebSocketAdapter __this = global::Java.Lang.Object.GetObject<Com.Mixpanel.Android.Java_websocket.WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata p1 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnWebsocketMessageFragment (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onWebsocketMessageFragment, resolved once against class_ref.
		/// </summary>
		static IntPtr id_onWebsocketMessageFragment_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocketAdapter']/method[@name='onWebsocketMessageFragment' and count(parameter)=2 and parameter[1][@type='com.mixpanel.android.java_websocket.WebSocket'] and parameter[2][@type='com.mixpanel.android.java_websocket.framing.Framedata']]"
		[Register ("onWebsocketMessageFragment", "(Lcom/mixpanel/android/java_websocket/WebSocket;Lcom/mixpanel/android/java_websocket/framing/Framedata;)V", "GetOnWebsocketMessageFragment_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_Handler")]
		public virtual unsafe void OnWebsocketMessageFragment (global::Com.Mixpanel.Android.Java_websocket.IWebSocket p0, global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata p1)
		{
			if (id_onWebsocketMessageFragment_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_ == IntPtr.Zero)
				id_onWebsocketMessageFragment_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_ = JNIEnv.GetMethodID (class_ref, "onWebsocketMessageFragment", "(Lcom/mixpanel/android/java_websocket/WebSocket;Lcom/mixpanel/android/java_websocket/framing/Framedata;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual call for the threshold type; for subclasses the base Java method ID is
			// looked up again on every call, since only the virtual path's ID is cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onWebsocketMessageFragment_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWebsocketMessageFragment", "(Lcom/mixpanel/android/java_websocket/WebSocket;Lcom/mixpanel/android/java_websocket/framing/Framedata;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for onWebsocketPing; the ping, pong and fragment callbacks share the same
		/// four-pointer Action shape.
		/// </summary>
		static Delegate cb_onWebsocketPing_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		static Delegate GetOnWebsocketPing_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_Handler ()
		{
			if (cb_onWebsocketPing_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_ == null)
				cb_onWebsocketPing_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnWebsocketPing_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_);
			return cb_onWebsocketPing_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		}

		/// <summary>
		/// Bridge for a ping from Java: it wraps the WebSocket and Framedata references and calls
		/// OnWebsocketPing, which a subclass may override.
		/// </summary>
		static void n_OnWebsocketPing_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			WebSocketAdapter __this = global::Java.Lang.Object.GetObject<Com.Mixpanel.Android.Java_websocket.WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata p1 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnWebsocketPing (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onWebsocketPing, cached after first use.
		/// </summary>
		static IntPtr id_onWebsocketPing_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocketAdapter']/method[@name='onWebsocketPing' and count(parameter)=2 and parameter[1][@type='com.mixpanel.android.java_websocket.WebSocket'] and parameter[2][@type='com.mixpanel.android.java_websocket.framing.Framedata']]"
		[Register ("onWebsocketPing", "(Lcom/mixpanel/android/java_websocket/WebSocket;Lcom/mixpanel/android/java_websocket/framing/Framedata;)V", "GetOnWebsocketPing_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_Handler")]
		public virtual unsafe void OnWebsocketPing (global::Com.Mixpanel.Android.Java_websocket.IWebSocket p0, global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata p1)
		{
			if (id_onWebsocketPing_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_ == IntPtr.Zero)
				id_onWebsocketPing_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_ = JNIEnv.GetMethodID (class_ref, "onWebsocketPing", "(Lcom/mixpanel/android/java_websocket/WebSocket;Lcom/mixpanel/android/java_websocket/framing/Framedata;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same threshold test as the other forwarding methods, choosing between virtual
			// dispatch and the nonvirtual Java base call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onWebsocketPing_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWebsocketPing", "(Lcom/mixpanel/android/java_websocket/WebSocket;Lcom/mixpanel/android/java_websocket/framing/Framedata;)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for onWebsocketPong, the last of the seven callbacks this class registers
		/// handlers for.
		/// </summary>
		static Delegate cb_onWebsocketPong_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		static Delegate GetOnWebsocketPong_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_Handler ()
		{
			if (cb_onWebsocketPong_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_ == null)
				cb_onWebsocketPong_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnWebsocketPong_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_);
			return cb_onWebsocketPong_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		}

		/// <summary>
		/// Bridge for a pong from Java; the arguments are borrowed references, so nothing here
		/// releases them.
		/// </summary>
		static void n_OnWebsocketPong_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			WebSocketAdapter __this = global::Java.Lang.Object.GetObject<Com.Mixpanel.Android.Java_websocket.WebSocketAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.IWebSocket p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata p1 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnWebsocketPong (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onWebsocketPong, looked up on the first forwarded call.
		/// </summary>
		static IntPtr id_onWebsocketPong_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/class[@name='WebSocketAdapter']/method[@name='onWebsocketPong' and count(parameter)=2 and parameter[1][@type='com.mixpanel.android.java_websocket.WebSocket'] and parameter[2][@type='com.mixpanel.android.java_websocket.framing.Framedata']]"
		[Register ("onWebsocketPong", "(Lcom/mixpanel/android/java_websocket/WebSocket;Lcom/mixpanel/android/java_websocket/framing/Framedata;)V", "GetOnWebsocketPong_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_Handler")]
		public virtual unsafe void OnWebsocketPong (global::Com.Mixpanel.Android.Java_websocket.IWebSocket p0, global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata p1)
		{
			// The zero check makes only the first call pay for GetMethodID; every later call
			// reuses the stored ID.
			if (id_onWebsocketPong_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_ == IntPtr.Zero)
				id_onWebsocketPong_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_ = JNIEnv.GetMethodID (class_ref, "onWebsocketPong", "(Lcom/mixpanel/android/java_websocket/WebSocket;Lcom/mixpanel/android/java_websocket/framing/Framedata;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Pong forwarding uses the same two-way dispatch: with a subclass instance, a base
			// call from its override lands in the Java implementation rather than back in the
			// override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onWebsocketPong_Lcom_mixpanel_android_java_websocket_WebSocket_Lcom_mixpanel_android_java_websocket_framing_Framedata_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWebsocketPong", "(Lcom/mixpanel/android/java_websocket/WebSocket;Lcom/mixpanel/android/java_websocket/framing/Framedata;)V"), __args);
		}

	}
}

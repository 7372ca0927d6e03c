/*
 * Bridges the Java WebSocketFactory interface in both directions. The invoker wraps a Java object
 * that implements it, so managed callers can reach its two createWebSocket overloads through JNI,
 * with method IDs resolved lazily against a global reference to that object's own class. The
 * static handler getters go the other way: their names appear in the interface's Register
 * attributes, and the delegates they return let Java call the n_ methods. Those methods unwrap the
 * raw handles, call a managed implementation and hand the created socket back as a Java reference.
 * The list overload converts between IList and java.util.List on both paths.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Java_websocket {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocketFactory']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/WebSocketFactory", "", "Com.Mixpanel.Android.Java_websocket.IWebSocketFactoryInvoker")]
	public interface IWebSocketFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocketFactory']/method[@name='createWebSocket' and count(parameter)=3 and parameter[1][@type='com.mixpanel.android.java_websocket.WebSocketAdapter'] and parameter[2][@type='com.mixpanel.android.java_websocket.drafts.Draft'] and parameter[3][@type='java.net.Socket']]"
		[Register ("createWebSocket", "(Lcom/mixpanel/android/java_websocket/WebSocketAdapter;Lcom/mixpanel/android/java_websocket/drafts/Draft;Ljava/net/Socket;)Lcom/mixpanel/android/java_websocket/WebSocket;", "GetCreateWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Lcom_mixpanel_android_java_websocket_drafts_Draft_Ljava_net_Socket_Handler:Com.Mixpanel.Android.Java_websocket.IWebSocketFactoryInvoker, MixPanel.Android")]
		global::Com.Mixpanel.Android.Java_websocket.IWebSocket CreateWebSocket (global::Com.Mixpanel.Android.Java_websocket.WebSocketAdapter p0, global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft p1, global::Java.Net.Socket p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket']/interface[@name='WebSocketFactory']/method[@name='createWebSocket' and count(parameter)=3 and parameter[1][@type='com.mixpanel.android.java_websocket.WebSocketAdapter'] and parameter[2][@type='java.util.List&lt;com.mixpanel.android.java_websocket.drafts.Draft&gt;'] and parameter[3][@type='java.net.Socket']]"
		[Register ("createWebSocket", "(Lcom/mixpanel/android/java_websocket/WebSocketAdapter;Ljava/util/List;Ljava/net/Socket;)Lcom/mixpanel/android/java_websocket/WebSocket;", "GetCreateWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Ljava_util_List_Ljava_net_Socket_Handler:Com.Mixpanel.Android.Java_websocket.IWebSocketFactoryInvoker, MixPanel.Android")]
		global::Com.Mixpanel.Android.Java_websocket.IWebSocket CreateWebSocket (global::Com.Mixpanel.Android.Java_websocket.WebSocketAdapter p0, System.Collections.Generic.IList<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> p1, global::Java.Net.Socket p2);

	}

	/// <summary>
	/// DoNotGenerateAcw: no Java callable wrapper is built for this class, because it only fronts
	/// Java objects that already exist. The interface's Register attribute names it as the type to
	/// create when such an object reaches managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/WebSocketFactory", DoNotGenerateAcw=true)]
	internal class IWebSocketFactoryInvoker : global::Java.Lang.Object, IWebSocketFactory {

		/// <summary>
		/// Looked up once when the type is initialised and used only by Validate, to check that a
		/// handle really implements the interface before any wrapper is built around it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mixpanel/android/java_websocket/WebSocketFactory");

		/// <summary>
		/// Reports the concrete Java class of the wrapped object, not the interface, to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IWebSocketFactoryInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it, Dispose
		/// releases it, and every GetMethodID call in this class resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Goes through the base lookup, which returns an already registered managed peer for the
		/// handle or builds a wrapper; transfer decides who owns the handle afterwards.
		/// </summary>
		public static IWebSocketFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWebSocketFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs in the base-constructor argument list, so a handle of the wrong Java type throws
		/// InvalidCastException before the base stores it or class_ref is created. The message
		/// names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mixpanel.android.java_websocket.WebSocketFactory"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference before the base releases the object handle. Zeroing the field
		/// makes a second Dispose skip the delete instead of freeing the same global reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class is taken from the instance rather than from java_class_ref, so method IDs
		/// resolve against the implementing class.
		/// </summary>
		public IWebSocketFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference because local references die when the current native
			// frame returns, and this one has to outlive the constructor.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is no longer needed once the global one exists.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the Draft-overload delegate; null until the handler below first runs.
		/// </summary>
		static Delegate cb_createWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Lcom_mixpanel_android_java_websocket_drafts_Draft_Ljava_net_Socket_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the handler name in the Register attribute of the Draft overload; nothing
		/// here calls it directly. JNINativeWrapper.CreateDelegate wraps the n_ method so the
		/// runtime can register it as the native body of the Java method.
		/// </summary>
		static Delegate GetCreateWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Lcom_mixpanel_android_java_websocket_drafts_Draft_Ljava_net_Socket_Handler ()
		{
			if (cb_createWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Lcom_mixpanel_android_java_websocket_drafts_Draft_Ljava_net_Socket_ == null)
				cb_createWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Lcom_mixpanel_android_java_websocket_drafts_Draft_Ljava_net_Socket_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Lcom_mixpanel_android_java_websocket_drafts_Draft_Ljava_net_Socket_);
			return cb_createWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Lcom_mixpanel_android_java_websocket_drafts_Draft_Ljava_net_Socket_;
		}

		/// <summary>
		/// Java-to-managed entry: Java passes the JNI environment, the target object and three
		/// argument handles. All of them stay owned by the Java caller, which is why every lookup
		/// below uses DoNotTransfer.
		/// </summary>
		static IntPtr n_CreateWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Lcom_mixpanel_android_java_websocket_drafts_Draft_Ljava_net_Socket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocketFactory __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocketFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each argument handle is wrapped without taking ownership, since the Java caller
			// still holds it.
			global::Com.Mixpanel.Android.Java_websocket.WebSocketAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.WebSocketAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft p1 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.Socket p2 = global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed object behind native__this, which can be any managed
			// implementation of the interface, not only this invoker.
			var __ret = __this.CreateWebSocket (p0, p1, p2);
			// Converts the managed result into a new local reference that becomes the Java
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first call. It is not static because class_ref
		/// can differ between instances wrapping different implementing classes.
		/// </summary>
		IntPtr id_createWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Lcom_mixpanel_android_java_websocket_drafts_Draft_Ljava_net_Socket_;
		public unsafe global::Com.Mixpanel.Android.Java_websocket.IWebSocket CreateWebSocket (global::Com.Mixpanel.Android.Java_websocket.WebSocketAdapter p0, global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft p1, global::Java.Net.Socket p2)
		{
			if (id_createWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Lcom_mixpanel_android_java_websocket_drafts_Draft_Ljava_net_Socket_ == IntPtr.Zero)
				id_createWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Lcom_mixpanel_android_java_websocket_drafts_Draft_Ljava_net_Socket_ = JNIEnv.GetMethodID (class_ref, "createWebSocket", "(Lcom/mixpanel/android/java_websocket/WebSocketAdapter;Lcom/mixpanel/android/java_websocket/drafts/Draft;Ljava/net/Socket;)Lcom/mixpanel/android/java_websocket/WebSocket;");
			// Three slots in JNI signature order: adapter, draft, socket, each passed as its
			// existing Java handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// CallObjectMethod returns a local reference; TransferLocalRef lets the IWebSocket
			// wrapper take it over, so no DeleteLocalRef is needed here.
			return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Lcom_mixpanel_android_java_websocket_drafts_Draft_Ljava_net_Socket_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Separate cache for the list overload, because the two overloads bind to different Java
		/// signatures.
		/// </summary>
		static Delegate cb_createWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Ljava_util_List_Ljava_net_Socket_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the list overload, named in its Register attribute and built once like the
		/// Draft handler.
		/// </summary>
		static Delegate GetCreateWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Ljava_util_List_Ljava_net_Socket_Handler ()
		{
			if (cb_createWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Ljava_util_List_Ljava_net_Socket_ == null)
				cb_createWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Ljava_util_List_Ljava_net_Socket_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Ljava_util_List_Ljava_net_Socket_);
			return cb_createWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Ljava_util_List_Ljava_net_Socket_;
		}

		/// <summary>
		/// Same flow as the Draft entry point, except that the second argument arrives as a
		/// java.util.List handle.
		/// </summary>
		static IntPtr n_CreateWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Ljava_util_List_Ljava_net_Socket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Mixpanel.Android.Java_websocket.IWebSocketFactory __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocketFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.WebSocketAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.WebSocketAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JavaList.FromJniHandle presents the Java list as IList<Draft> while the reference
			// stays with the Java caller.
			var p1 = global::Android.Runtime.JavaList<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.Socket p2 = global::Java.Lang.Object.GetObject<global::Java.Net.Socket> (native_p2, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.CreateWebSocket (p0, p1, p2);
			// The created socket goes back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept apart from the Draft-overload ID: GetMethodID keys on the full signature, so the
		/// two overloads have different IDs.
		/// </summary>
		IntPtr id_createWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Ljava_util_List_Ljava_net_Socket_;
		public unsafe global::Com.Mixpanel.Android.Java_websocket.IWebSocket CreateWebSocket (global::Com.Mixpanel.Android.Java_websocket.WebSocketAdapter p0, global::System.Collections.Generic.IList<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> p1, global::Java.Net.Socket p2)
		{
			if (id_createWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Ljava_util_List_Ljava_net_Socket_ == IntPtr.Zero)
				id_createWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Ljava_util_List_Ljava_net_Socket_ = JNIEnv.GetMethodID (class_ref, "createWebSocket", "(Lcom/mixpanel/android/java_websocket/WebSocketAdapter;Ljava/util/List;Ljava/net/Socket;)Lcom/mixpanel/android/java_websocket/WebSocket;");
			// Produces a local reference to a Java list holding p1's drafts. Unlike the adapter
			// and socket, it is a new reference, so the finally block has to release it.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// The result is wrapped inside the try, so the list reference is released only
				// after the Java call has returned and its result has been taken over.
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.IWebSocket> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createWebSocket_Lcom_mixpanel_android_java_websocket_WebSocketAdapter_Ljava_util_List_Ljava_net_Socket_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even if createWebSocket throws, so the temporary list reference is freed on
				// both outcomes.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}

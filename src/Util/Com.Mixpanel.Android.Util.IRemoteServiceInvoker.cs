/*
 * Binds the Java RemoteService interface: a no-argument blocked check, an online check that takes
 * a Context, and a request method that takes a URL-like string, a parameter map and an
 * SSLSocketFactory and returns bytes. The invoker calls a wrapped Java object, turning the string
 * and the dictionary into temporary Java references that are freed in finally. The n_ methods,
 * through delegates from the handler getters, let Java call a managed implementation. Method IDs
 * are cached per instance against the object's concrete class.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Util {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.util']/interface[@name='RemoteService']"
	[global::Android.Runtime.Register ("com/mixpanel/android/util/RemoteService", "", "Com.Mixpanel.Android.Util.IRemoteServiceInvoker")]
	public interface IRemoteService : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.util']/interface[@name='RemoteService']/method[@name='checkIsMixpanelBlocked' and count(parameter)=0]"
		[Register ("checkIsMixpanelBlocked", "()V", "GetCheckIsMixpanelBlockedHandler:Com.Mixpanel.Android.Util.IRemoteServiceInvoker, MixPanel.Android")]
		void CheckIsMixpanelBlocked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.util']/interface[@name='RemoteService']/method[@name='isOnline' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isOnline", "(Landroid/content/Context;)Z", "GetIsOnline_Landroid_content_Context_Handler:Com.Mixpanel.Android.Util.IRemoteServiceInvoker, MixPanel.Android")]
		bool IsOnline (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.util']/interface[@name='RemoteService']/method[@name='performRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[3][@type='javax.net.ssl.SSLSocketFactory']]"
		[Register ("performRequest", "(Ljava/lang/String;Ljava/util/Map;Ljavax/net/ssl/SSLSocketFactory;)[B", "GetPerformRequest_Ljava_lang_String_Ljava_util_Map_Ljavax_net_ssl_SSLSocketFactory_Handler:Com.Mixpanel.Android.Util.IRemoteServiceInvoker, MixPanel.Android")]
		byte[] PerformRequest (string p0, System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1, global::Javax.Net.Ssl.SSLSocketFactory p2);

	}

	/// <summary>
	/// No Java callable wrapper; this class only wraps existing Java implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/mixpanel/android/util/RemoteService", DoNotGenerateAcw=true)]
	internal class IRemoteServiceInvoker : global::Java.Lang.Object, IRemoteService {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mixpanel/android/util/RemoteService");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRemoteServiceInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IRemoteService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRemoteService> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the real class when the object does not implement
		/// RemoteService.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mixpanel.android.util.RemoteService"));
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
		/// Keeps the instance's class as a global reference for every method lookup here.
		/// </summary>
		public IRemoteServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_checkIsMixpanelBlocked;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the blocked-check method, named in its Register attribute and cached once
		/// built.
		/// </summary>
		static Delegate GetCheckIsMixpanelBlockedHandler ()
		{
			if (cb_checkIsMixpanelBlocked == null)
				cb_checkIsMixpanelBlocked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckIsMixpanelBlocked);
			return cb_checkIsMixpanelBlocked;
		}

		/// <summary>
		/// No arguments or result; only the target handle is resolved before dispatch.
		/// </summary>
		static void n_CheckIsMixpanelBlocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Util.IRemoteService __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Util.IRemoteService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckIsMixpanelBlocked ();
		}
#pragma warning restore 0169

		IntPtr id_checkIsMixpanelBlocked;
		public unsafe void CheckIsMixpanelBlocked ()
		{
			if (id_checkIsMixpanelBlocked == IntPtr.Zero)
				id_checkIsMixpanelBlocked = JNIEnv.GetMethodID (class_ref, "checkIsMixpanelBlocked", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_checkIsMixpanelBlocked);
		}

		static Delegate cb_isOnline_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetIsOnline_Landroid_content_Context_Handler ()
		{
			if (cb_isOnline_Landroid_content_Context_ == null)
				cb_isOnline_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsOnline_Landroid_content_Context_);
			return cb_isOnline_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-managed online check.
		/// </summary>
		static bool n_IsOnline_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Util.IRemoteService __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Util.IRemoteService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context is wrapped without taking over the Java caller's reference.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsOnline (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isOnline_Landroid_content_Context_;
		/// <summary>
		/// Passes the Context by its Java handle and returns Java's bool.
		/// </summary>
		public unsafe bool IsOnline (global::Android.Content.Context p0)
		{
			if (id_isOnline_Landroid_content_Context_ == IntPtr.Zero)
				id_isOnline_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isOnline", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isOnline_Landroid_content_Context_, __args);
		}

		static Delegate cb_performRequest_Ljava_lang_String_Ljava_util_Map_Ljavax_net_ssl_SSLSocketFactory_;
#pragma warning disable 0169
		static Delegate GetPerformRequest_Ljava_lang_String_Ljava_util_Map_Ljavax_net_ssl_SSLSocketFactory_Handler ()
		{
			if (cb_performRequest_Ljava_lang_String_Ljava_util_Map_Ljavax_net_ssl_SSLSocketFactory_ == null)
				cb_performRequest_Ljava_lang_String_Ljava_util_Map_Ljavax_net_ssl_SSLSocketFactory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformRequest_Ljava_lang_String_Ljava_util_Map_Ljavax_net_ssl_SSLSocketFactory_);
			return cb_performRequest_Ljava_lang_String_Ljava_util_Map_Ljavax_net_ssl_SSLSocketFactory_;
		}

		/// <summary>
		/// Java-to-managed request: the string, the map and the socket factory are all borrowed
		/// from the Java caller.
		/// </summary>
		static IntPtr n_PerformRequest_Ljava_lang_String_Ljava_util_Map_Ljavax_net_ssl_SSLSocketFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Mixpanel.Android.Util.IRemoteService __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Util.IRemoteService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.FromJniHandle presents the Java map as a managed dictionary, while
			// the reference stays with the caller.
			var p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Javax.Net.Ssl.SSLSocketFactory p2 = global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.SSLSocketFactory> (native_p2, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.PerformRequest (p0, p1, p2);
			// NewArray copies the managed result bytes into a new Java byte array, which becomes
			// the return value.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		IntPtr id_performRequest_Ljava_lang_String_Ljava_util_Map_Ljavax_net_ssl_SSLSocketFactory_;
		/// <summary>
		/// Calls Java performRequest and returns a managed copy of the response bytes.
		/// </summary>
		public unsafe byte[] PerformRequest (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1, global::Javax.Net.Ssl.SSLSocketFactory p2)
		{
			if (id_performRequest_Ljava_lang_String_Ljava_util_Map_Ljavax_net_ssl_SSLSocketFactory_ == IntPtr.Zero)
				id_performRequest_Ljava_lang_String_Ljava_util_Map_Ljavax_net_ssl_SSLSocketFactory_ = JNIEnv.GetMethodID (class_ref, "performRequest", "(Ljava/lang/String;Ljava/util/Map;Ljavax/net/ssl/SSLSocketFactory;)[B");
			// The string and the map each become a temporary local reference; the socket factory
			// is passed by its existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Converts the dictionary into a Java map reference for the call.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Copies the Java byte array into a managed array and releases its local
				// reference.
				var __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_performRequest_Ljava_lang_String_Ljava_util_Map_Ljavax_net_ssl_SSLSocketFactory_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				// Both temporaries are freed whether the request returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}

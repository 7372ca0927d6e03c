/*
 * Binds a Java callback interface that takes a JSONObject and returns a JSONObject. The invoker
 * lets managed code call update on a Java implementation. n_Update_Lorg_json_JSONObject_, reached
 * through the delegate the handler getter supplies, lets Java call a managed one. The JSON objects
 * are passed as Java object references, not serialised, so both sides work on the same Java
 * objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Mpmetrics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/interface[@name='SuperPropertyUpdate']"
	[global::Android.Runtime.Register ("com/mixpanel/android/mpmetrics/SuperPropertyUpdate", "", "Com.Mixpanel.Android.Mpmetrics.ISuperPropertyUpdateInvoker")]
	public interface ISuperPropertyUpdate : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/interface[@name='SuperPropertyUpdate']/method[@name='update' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("update", "(Lorg/json/JSONObject;)Lorg/json/JSONObject;", "GetUpdate_Lorg_json_JSONObject_Handler:Com.Mixpanel.Android.Mpmetrics.ISuperPropertyUpdateInvoker, MixPanel.Android")]
		global::Org.Json.JSONObject Update (global::Org.Json.JSONObject p0);

	}

	/// <summary>
	/// No Java callable wrapper; used only to wrap existing Java implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/mixpanel/android/mpmetrics/SuperPropertyUpdate", DoNotGenerateAcw=true)]
	internal class ISuperPropertyUpdateInvoker : global::Java.Lang.Object, ISuperPropertyUpdate {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mixpanel/android/mpmetrics/SuperPropertyUpdate");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISuperPropertyUpdateInvoker); }
		}

		/// <summary>
		/// Runtime class of the wrapped object as a global reference, freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ISuperPropertyUpdate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISuperPropertyUpdate> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles that are not SuperPropertyUpdate objects with InvalidCastException.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mixpanel.android.mpmetrics.SuperPropertyUpdate"));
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
		/// Keeps a global copy of the instance's class for the method lookup.
		/// </summary>
		public ISuperPropertyUpdateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_update_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Update Register attribute; its delegate is cached after creation.
		/// </summary>
		static Delegate GetUpdate_Lorg_json_JSONObject_Handler ()
		{
			if (cb_update_Lorg_json_JSONObject_ == null)
				cb_update_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Lorg_json_JSONObject_);
			return cb_update_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// The JSONObject argument is wrapped without taking over the Java caller's reference.
		/// </summary>
		static IntPtr n_Update_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Mpmetrics.ISuperPropertyUpdate __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Mpmetrics.ISuperPropertyUpdate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Update (p0);
			// Whatever object the managed Update returns goes back as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_update_Lorg_json_JSONObject_;
		/// <summary>
		/// Passes the JSONObject handle to Java update and wraps the returned object.
		/// </summary>
		public unsafe global::Org.Json.JSONObject Update (global::Org.Json.JSONObject p0)
		{
			if (id_update_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_update_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "update", "(Lorg/json/JSONObject;)Lorg/json/JSONObject;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned object's wrapper takes over its local reference through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_update_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}

/*
 * Binds a Java interface that maps between names and int IDs in both directions and checks whether
 * a name is known. The invoker calls a wrapped Java object, converting each string argument into a
 * temporary Java string that is freed afterwards. The n_ methods, reached through delegates from
 * the handler getters named in the Register attributes, let Java call a managed implementation.
 * Method IDs are cached per instance against the object's concrete class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Mpmetrics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/interface[@name='ResourceIds']"
	[global::Android.Runtime.Register ("com/mixpanel/android/mpmetrics/ResourceIds", "", "Com.Mixpanel.Android.Mpmetrics.IResourceIdsInvoker")]
	public interface IResourceIds : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/interface[@name='ResourceIds']/method[@name='idFromName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("idFromName", "(Ljava/lang/String;)I", "GetIdFromName_Ljava_lang_String_Handler:Com.Mixpanel.Android.Mpmetrics.IResourceIdsInvoker, MixPanel.Android")]
		int IdFromName (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/interface[@name='ResourceIds']/method[@name='knownIdName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("knownIdName", "(Ljava/lang/String;)Z", "GetKnownIdName_Ljava_lang_String_Handler:Com.Mixpanel.Android.Mpmetrics.IResourceIdsInvoker, MixPanel.Android")]
		bool KnownIdName (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/interface[@name='ResourceIds']/method[@name='nameForId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("nameForId", "(I)Ljava/lang/String;", "GetNameForId_IHandler:Com.Mixpanel.Android.Mpmetrics.IResourceIdsInvoker, MixPanel.Android")]
		string NameForId (int p0);

	}

	/// <summary>
	/// No Java callable wrapper; the class only wraps Java objects that already implement
	/// ResourceIds.
	/// </summary>
	[global::Android.Runtime.Register ("com/mixpanel/android/mpmetrics/ResourceIds", DoNotGenerateAcw=true)]
	internal class IResourceIdsInvoker : global::Java.Lang.Object, IResourceIds {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mixpanel/android/mpmetrics/ResourceIds");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IResourceIdsInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IResourceIds GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IResourceIds> (handle, transfer);
		}

		/// <summary>
		/// Throws before the base constructor if the handle's object does not implement
		/// ResourceIds.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mixpanel.android.mpmetrics.ResourceIds"));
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
		/// Builds the per-instance class reference used for every lookup below.
		/// </summary>
		public IResourceIdsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_idFromName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the IdFromName Register attribute; its delegate is cached.
		/// </summary>
		static Delegate GetIdFromName_Ljava_lang_String_Handler ()
		{
			if (cb_idFromName_Ljava_lang_String_ == null)
				cb_idFromName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_IdFromName_Ljava_lang_String_);
			return cb_idFromName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed name lookup; the int result returns as a primitive.
		/// </summary>
		static int n_IdFromName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Mpmetrics.IResourceIds __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Mpmetrics.IResourceIds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The name is copied into a managed string; the Java caller keeps its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.IdFromName (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for idFromName.
		/// </summary>
		IntPtr id_idFromName_Ljava_lang_String_;
		public unsafe int IdFromName (string p0)
		{
			if (id_idFromName_Ljava_lang_String_ == IntPtr.Zero)
				id_idFromName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "idFromName", "(Ljava/lang/String;)I");
			// A temporary Java string for the name, freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Returns Java's int as it is; this wrapper gives no value a special meaning.
				var __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_idFromName_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_knownIdName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetKnownIdName_Ljava_lang_String_Handler ()
		{
			if (cb_knownIdName_Ljava_lang_String_ == null)
				cb_knownIdName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_KnownIdName_Ljava_lang_String_);
			return cb_knownIdName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed known-name check.
		/// </summary>
		static bool n_KnownIdName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Mpmetrics.IResourceIds __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Mpmetrics.IResourceIds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.KnownIdName (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_knownIdName_Ljava_lang_String_;
		/// <summary>
		/// Temporary name string in, bool out.
		/// </summary>
		public unsafe bool KnownIdName (string p0)
		{
			if (id_knownIdName_Ljava_lang_String_ == IntPtr.Zero)
				id_knownIdName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "knownIdName", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_knownIdName_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_nameForId_I;
#pragma warning disable 0169
		static Delegate GetNameForId_IHandler ()
		{
			if (cb_nameForId_I == null)
				cb_nameForId_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_NameForId_I);
			return cb_nameForId_I;
		}

		/// <summary>
		/// Java-to-managed reverse lookup; the int argument arrives as a primitive.
		/// </summary>
		static IntPtr n_NameForId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Mixpanel.Android.Mpmetrics.IResourceIds __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Mpmetrics.IResourceIds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.NameForId (p0);
			// The managed name is copied into a new Java string for the caller.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		IntPtr id_nameForId_I;
		/// <summary>
		/// Passes the int ID and wraps the returned name.
		/// </summary>
		public unsafe string NameForId (int p0)
		{
			if (id_nameForId_I == IntPtr.Zero)
				id_nameForId_I = JNIEnv.GetMethodID (class_ref, "nameForId", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetString copies the Java string and releases its local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_nameForId_I, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}

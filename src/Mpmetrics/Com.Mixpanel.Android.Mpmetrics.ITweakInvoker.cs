/*
 * Binds a Java interface with one type parameter and a single get method. Because the type
 * parameter does not carry over to the managed interface, Get returns a plain Java.Lang.Object,
 * and callers cast or convert it themselves. The invoker calls get on a Java implementation, and
 * n_Get, through the delegate from the handler getter, lets Java call a managed one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Mpmetrics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/interface[@name='Tweak']"
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	[global::Android.Runtime.Register ("com/mixpanel/android/mpmetrics/Tweak", "", "Com.Mixpanel.Android.Mpmetrics.ITweakInvoker")]
	public interface ITweak : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/interface[@name='Tweak']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Ljava/lang/Object;", "GetGetHandler:Com.Mixpanel.Android.Mpmetrics.ITweakInvoker, MixPanel.Android")]
		global::Java.Lang.Object Get ();

	}

	/// <summary>
	/// No Java callable wrapper; this type only wraps existing Java Tweak objects.
	/// </summary>
	[global::Android.Runtime.Register ("com/mixpanel/android/mpmetrics/Tweak", DoNotGenerateAcw=true)]
	internal class ITweakInvoker : global::Java.Lang.Object, ITweak {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mixpanel/android/mpmetrics/Tweak");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITweakInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ITweak GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITweak> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mixpanel.android.mpmetrics.Tweak"));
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
		/// Creates the per-instance class reference used for the get lookup.
		/// </summary>
		public ITweakInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_get;
#pragma warning disable 0169
		static Delegate GetGetHandler ()
		{
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
			return cb_get;
		}

		/// <summary>
		/// Java-to-managed get on a managed implementation.
		/// </summary>
		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Mpmetrics.ITweak __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Mpmetrics.ITweak> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned object is handed to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		IntPtr id_get;
		/// <summary>
		/// Calls Java get and wraps whatever object comes back.
		/// </summary>
		public unsafe global::Java.Lang.Object Get ()
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Ljava/lang/Object;");
			// The wrapper takes over the returned local reference; callers convert it to the value
			// type they expect.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_get), JniHandleOwnership.TransferLocalRef);
		}
	}
}

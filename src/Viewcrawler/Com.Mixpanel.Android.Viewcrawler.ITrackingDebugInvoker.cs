/*
 * Binds a one-method Java interface that receives a string report. The invoker calls reportTrack
 * on a Java implementation, passing the text as a temporary Java string that is freed afterwards.
 * n_ReportTrack_Ljava_lang_String_, through the delegate supplied by the handler getter, lets Java
 * call a managed implementation. The method ID is resolved once per instance against the object's
 * concrete class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Viewcrawler {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.viewcrawler']/interface[@name='TrackingDebug']"
	[global::Android.Runtime.Register ("com/mixpanel/android/viewcrawler/TrackingDebug", "", "Com.Mixpanel.Android.Viewcrawler.ITrackingDebugInvoker")]
	public interface ITrackingDebug : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.viewcrawler']/interface[@name='TrackingDebug']/method[@name='reportTrack' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("reportTrack", "(Ljava/lang/String;)V", "GetReportTrack_Ljava_lang_String_Handler:Com.Mixpanel.Android.Viewcrawler.ITrackingDebugInvoker, MixPanel.Android")]
		void ReportTrack (string p0);

	}

	/// <summary>
	/// No Java callable wrapper; used only around existing Java objects.
	/// </summary>
	[global::Android.Runtime.Register ("com/mixpanel/android/viewcrawler/TrackingDebug", DoNotGenerateAcw=true)]
	internal class ITrackingDebugInvoker : global::Java.Lang.Object, ITrackingDebug {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mixpanel/android/viewcrawler/TrackingDebug");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITrackingDebugInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ITrackingDebug GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITrackingDebug> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before wrapping an object that does not implement
		/// TrackingDebug.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mixpanel.android.viewcrawler.TrackingDebug"));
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
		/// Keeps the instance's class as a global reference and drops the local one.
		/// </summary>
		public ITrackingDebugInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_reportTrack_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the ReportTrack Register attribute; its delegate is built once.
		/// </summary>
		static Delegate GetReportTrack_Ljava_lang_String_Handler ()
		{
			if (cb_reportTrack_Ljava_lang_String_ == null)
				cb_reportTrack_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReportTrack_Ljava_lang_String_);
			return cb_reportTrack_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed report call.
		/// </summary>
		static void n_ReportTrack_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Viewcrawler.ITrackingDebug __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Viewcrawler.ITrackingDebug> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The report text is copied into a managed string; the Java caller keeps its
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReportTrack (p0);
		}
#pragma warning restore 0169

		IntPtr id_reportTrack_Ljava_lang_String_;
		/// <summary>
		/// Sends the text to Java reportTrack.
		/// </summary>
		public unsafe void ReportTrack (string p0)
		{
			if (id_reportTrack_Ljava_lang_String_ == IntPtr.Zero)
				id_reportTrack_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "reportTrack", "(Ljava/lang/String;)V");
			// A temporary Java string, deleted in finally after the call or after an exception
			// from it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reportTrack_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}

/*
 * Binds a Java callback interface with a single foundSurvey method that receives a Survey object.
 * The invoker fires the callback on a Java implementation, and
 * n_FoundSurvey_Lcom_mixpanel_android_mpmetrics_Survey_, through the delegate from the handler
 * getter, lets Java call a managed implementation. Both the interface and the invoker carry
 * Obsolete attributes, so C# code that names them gets compiler warnings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Mpmetrics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/interface[@name='SurveyCallbacks']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/mixpanel/android/mpmetrics/SurveyCallbacks", "", "Com.Mixpanel.Android.Mpmetrics.ISurveyCallbacksInvoker")]
	public interface ISurveyCallbacks : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/interface[@name='SurveyCallbacks']/method[@name='foundSurvey' and count(parameter)=1 and parameter[1][@type='com.mixpanel.android.mpmetrics.Survey']]"
		[Obsolete ("deprecated")]
		[Register ("foundSurvey", "(Lcom/mixpanel/android/mpmetrics/Survey;)V", "GetFoundSurvey_Lcom_mixpanel_android_mpmetrics_Survey_Handler:Com.Mixpanel.Android.Mpmetrics.ISurveyCallbacksInvoker, MixPanel.Android")]
		void FoundSurvey (global::Com.Mixpanel.Android.Mpmetrics.Survey p0);

	}

	/// <summary>
	/// Marked Obsolete like the interface, so direct references to this type produce a compiler
	/// warning.
	/// </summary>
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/mixpanel/android/mpmetrics/SurveyCallbacks", DoNotGenerateAcw=true)]
	internal class ISurveyCallbacksInvoker : global::Java.Lang.Object, ISurveyCallbacks {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mixpanel/android/mpmetrics/SurveyCallbacks");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISurveyCallbacksInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, kept until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ISurveyCallbacks GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISurveyCallbacks> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException when the handle's object does not implement SurveyCallbacks.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mixpanel.android.mpmetrics.SurveyCallbacks"));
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
		/// Keeps the instance's class as a global reference for the foundSurvey lookup.
		/// </summary>
		public ISurveyCallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_foundSurvey_Lcom_mixpanel_android_mpmetrics_Survey_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the FoundSurvey Register attribute; its delegate is built once.
		/// </summary>
		static Delegate GetFoundSurvey_Lcom_mixpanel_android_mpmetrics_Survey_Handler ()
		{
			if (cb_foundSurvey_Lcom_mixpanel_android_mpmetrics_Survey_ == null)
				cb_foundSurvey_Lcom_mixpanel_android_mpmetrics_Survey_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FoundSurvey_Lcom_mixpanel_android_mpmetrics_Survey_);
			return cb_foundSurvey_Lcom_mixpanel_android_mpmetrics_Survey_;
		}

		/// <summary>
		/// The Survey handle is wrapped without taking ownership before the managed callback runs.
		/// </summary>
		static void n_FoundSurvey_Lcom_mixpanel_android_mpmetrics_Survey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Mpmetrics.ISurveyCallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Mpmetrics.ISurveyCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Mpmetrics.Survey p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Mpmetrics.Survey> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FoundSurvey (p0);
		}
#pragma warning restore 0169

		IntPtr id_foundSurvey_Lcom_mixpanel_android_mpmetrics_Survey_;
		/// <summary>
		/// Passes the Survey by its existing Java handle to the Java callback.
		/// </summary>
		public unsafe void FoundSurvey (global::Com.Mixpanel.Android.Mpmetrics.Survey p0)
		{
			if (id_foundSurvey_Lcom_mixpanel_android_mpmetrics_Survey_ == IntPtr.Zero)
				id_foundSurvey_Lcom_mixpanel_android_mpmetrics_Survey_ = JNIEnv.GetMethodID (class_ref, "foundSurvey", "(Lcom/mixpanel/android/mpmetrics/Survey;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// No temporary references are created, so there is no cleanup.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_foundSurvey_Lcom_mixpanel_android_mpmetrics_Survey_, __args);
		}
	}
}

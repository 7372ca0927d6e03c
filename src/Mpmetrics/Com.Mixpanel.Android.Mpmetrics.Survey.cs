using System;
using Android.Runtime;

namespace Com.Mixpanel.Android.Mpmetrics {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/class[@name='Survey']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/mixpanel/android/mpmetrics/Survey", DoNotGenerateAcw=true)]
	public class Survey : global::Java.Lang.Object {

		/// <summary>
		/// Holds the class reference that FindClass caches through the ref argument.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mixpanel/android/mpmetrics/Survey", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Survey); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java Survey; transfer says whether this wrapper
		/// takes over the reference it is given.
		/// </summary>
		protected Survey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}

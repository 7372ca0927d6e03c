/*
 * Binds a one-method Java listener interface whose callback takes no arguments and returns
 * nothing. Managed code can fire the callback on a Java listener through the invoker. Java can
 * call a managed listener through n_OnMixpanelUpdatesReceived, whose delegate the handler getter
 * supplies under the name given in the Register attribute. The method ID is looked up once per
 * instance against the listener's concrete class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mixpanel.Android.Mpmetrics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/interface[@name='OnMixpanelUpdatesReceivedListener']"
	[global::Android.Runtime.Register ("com/mixpanel/android/mpmetrics/OnMixpanelUpdatesReceivedListener", "", "Com.Mixpanel.Android.Mpmetrics.IOnMixpanelUpdatesReceivedListenerInvoker")]
	public interface IOnMixpanelUpdatesReceivedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.mpmetrics']/interface[@name='OnMixpanelUpdatesReceivedListener']/method[@name='onMixpanelUpdatesReceived' and count(parameter)=0]"
		[Register ("onMixpanelUpdatesReceived", "()V", "GetOnMixpanelUpdatesReceivedHandler:Com.Mixpanel.Android.Mpmetrics.IOnMixpanelUpdatesReceivedListenerInvoker, MixPanel.Android")]
		void OnMixpanelUpdatesReceived ();

	}

	/// <summary>
	/// No Java callable wrapper; this class only wraps existing Java listeners.
	/// </summary>
	[global::Android.Runtime.Register ("com/mixpanel/android/mpmetrics/OnMixpanelUpdatesReceivedListener", DoNotGenerateAcw=true)]
	internal class IOnMixpanelUpdatesReceivedListenerInvoker : global::Java.Lang.Object, IOnMixpanelUpdatesReceivedListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mixpanel/android/mpmetrics/OnMixpanelUpdatesReceivedListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnMixpanelUpdatesReceivedListenerInvoker); }
		}

		/// <summary>
		/// Global reference to the listener's runtime class, from construction until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IOnMixpanelUpdatesReceivedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnMixpanelUpdatesReceivedListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the actual class when the object is not this listener
		/// type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mixpanel.android.mpmetrics.OnMixpanelUpdatesReceivedListener"));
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
		/// Takes the instance's class, keeps a global copy and deletes the local one.
		/// </summary>
		public IOnMixpanelUpdatesReceivedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onMixpanelUpdatesReceived;
#pragma warning disable 0169
		/// <summary>
		/// Handler reached through the name in the Register attribute; the delegate is created
		/// once.
		/// </summary>
		static Delegate GetOnMixpanelUpdatesReceivedHandler ()
		{
			if (cb_onMixpanelUpdatesReceived == null)
				cb_onMixpanelUpdatesReceived = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMixpanelUpdatesReceived);
			return cb_onMixpanelUpdatesReceived;
		}

		/// <summary>
		/// Runs when Java fires the callback on a managed listener; only the target handle needs
		/// resolving.
		/// </summary>
		static void n_OnMixpanelUpdatesReceived (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Mpmetrics.IOnMixpanelUpdatesReceivedListener __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Mpmetrics.IOnMixpanelUpdatesReceivedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMixpanelUpdatesReceived ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID, zero until the first call.
		/// </summary>
		IntPtr id_onMixpanelUpdatesReceived;
		public unsafe void OnMixpanelUpdatesReceived ()
		{
			if (id_onMixpanelUpdatesReceived == IntPtr.Zero)
				id_onMixpanelUpdatesReceived = JNIEnv.GetMethodID (class_ref, "onMixpanelUpdatesReceived", "()V");
			// No arguments, so the call is made without an argument block.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMixpanelUpdatesReceived);
		}
	}
}

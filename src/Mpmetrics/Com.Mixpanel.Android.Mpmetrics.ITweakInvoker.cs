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
}

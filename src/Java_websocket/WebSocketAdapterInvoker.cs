/*
 * Wraps an existing Java WebSocketAdapter reference in a concrete managed type so it can be used
 * from C#.
 */
using System;
using Android.Runtime;

namespace Com.Mixpanel.Android.Java_websocket
{
    [global::Android.Runtime.RegisterAttribute("com/mixpanel/android/java_websocket/WebSocketAdapter", DoNotGenerateAcw=true)]
    internal class WebSocketAdapterInvoker : global::Com.Mixpanel.Android.Java_websocket.WebSocketAdapter
    {
        /// <summary>
        /// The transfer value says how this wrapper takes over the JNI handle.
        /// </summary>
        public WebSocketAdapterInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        protected override global::System.Type ThresholdType {
            get { return typeof(WebSocketAdapterInvoker); }
        }
    }
}

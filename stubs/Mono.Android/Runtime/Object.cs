// Stand-in for Mono.Android's Java.Lang.Object, Enum, Throwable and Exception: the wrappers of
// Java objects (or, for host classes in this assembly, the Java objects themselves), and the base
// of the Java part's exceptions.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject
	{
		IntPtr handle;

		/// <summary>A host class of this assembly is its own Java object; any other subclass is a managed peer with a Java half.</summary>
		public Object ()
		{
			if (GetType ().Assembly == typeof (Object).Assembly)
				handle = Jvm.HandleOf (this);
			else
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			Jvm.Register (value, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) Jvm.GetObject (handle, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) Jvm.GetObject (handle, typeof (T));
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		/// <summary>The Java object's text (a wrapped string gives that string).</summary>
		public override string ToString ()
		{
			var target = Jvm.Target (handle);
			return target == null || ReferenceEquals (target, this) ? GetType ().FullName : target.ToString ();
		}

		public static implicit operator Object (string value)
		{
			return value == null ? null : GetObject<Object> (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		string CallString (string name)
		{
			var id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), name, "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id), JniHandleOwnership.TransferLocalRef);
		}

		public string Name () => CallString ("name");

		public int Ordinal () => JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "ordinal", "()I"));

		public override string ToString () => CallString ("toString");
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject
	{
		IntPtr handle;

		/// <summary>A Java-side exception of its own, as the Java part and the stand-in throw them.</summary>
		public Throwable (string message) : base (message)
		{
			handle = Jvm.HandleOf (this);
		}

		protected Throwable (IntPtr javaReference, JniHandleOwnership transfer)
		{
			if (javaReference != IntPtr.Zero)
				SetHandle (javaReference, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Throwable");
		protected virtual Type ThresholdType => typeof (Throwable);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			Jvm.Register (value, this);
		}

		/// <summary>A wrapper gives the message of the Java exception it wraps.</summary>
		public override string Message {
			get {
				var target = Jvm.Target (handle) as System.Exception;
				return target == null || ReferenceEquals (target, this) ? base.Message : target.Message;
			}
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception (string message) : base (message)
		{
		}

		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

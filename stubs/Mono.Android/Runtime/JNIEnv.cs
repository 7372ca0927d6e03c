// Stand-in for Mono.Android's Android.Runtime.JNIEnv, JValue and JNINativeWrapper: the JNI calls
// that the binding makes, carried out on the stand-in Java VM (Jvm.cs).
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		/// <summary>
		/// Only bool, short, int, IntPtr and IJavaObject constructors exist here; Mono.Android's
		/// JValue also has constructors for sbyte, char, long, float and double, so those fields
		/// can be set only inside this assembly.
		/// </summary>
		public JValue (bool value) : this () { z = value; }
		public JValue (short value) : this () { s = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged; Mono.Android wraps it so an exception thrown by the
		/// managed callback is caught and passed to the runtime's unhandled-exception handling
		/// rather than unwinding into Java frames.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JNIEnv
	{
		/// <summary>The JNIEnv pointer that natives receive first; the stand-in needs no real one.</summary>
		public static readonly IntPtr Handle = (IntPtr) 1;

		public static IntPtr FindClass (string classname) => Jvm.FindClass (classname);

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = Jvm.FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => Jvm.GetObjectClass (jobject);
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => Jvm.IsInstanceOf (obj, clazz);
		public static string GetClassNameFromInstance (IntPtr jobject) => Jvm.Class (Jvm.GetObjectClass (jobject)).Name;
		public static string GetJniName (Type type) => Jvm.JavaNameOf (type);

		/// <summary>
		/// Returns the same handle, and the two Delete calls do nothing; under JNI, NewGlobalRef
		/// makes a new reference that lasts until DeleteGlobalRef, and DeleteLocalRef frees a local
		/// one, so reference lifetimes are not exercised here.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteLocalRef (IntPtr jobject) { }

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jvm.GetMethodID (kls, name, signature, false);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Jvm.GetMethodID (kls, name, signature, true);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => Jvm.GetFieldID (kls, name, signature, false);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => Jvm.GetFieldID (kls, name, signature, true);

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* parms) => Jvm.CreatePeer (type, jniCtorSignature, parms);
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] parms) { fixed (JValue* p = parms) return Jvm.CreatePeer (type, jniCtorSignature, p); }
		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => (IntPtr) Jvm.Call (jclass, constructorId, constructorParameters, true, false);
		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) { fixed (JValue* p = constructorParameters) return StartCreateInstance (jclass, constructorId, p); }

		/// <summary>The stand-in runs the Java constructor in StartCreateInstance; nothing is left to do.</summary>
		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* parms) { }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] parms) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters) { }

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { Jvm.Call (jobject, jmethod, null, false, false); }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { Jvm.Call (jobject, jmethod, parms, false, false); }
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) CallVoidMethod (jobject, jmethod, p); }
		/// <summary>
		/// The jclass argument is dropped in all CallNonvirtual methods; JNI runs the method as
		/// defined in that class, while here only the nonvirtual flag reaches Jvm.Call.
		/// </summary>
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { Jvm.Call (jobject, jmethod, null, true, false); }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Jvm.Call (jobject, jmethod, parms, true, false); }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) CallNonvirtualVoidMethod (jobject, jclass, jmethod, p); }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) { Jvm.Call (jclass, jmethod, null, false, true); }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { Jvm.Call (jclass, jmethod, parms, false, true); }
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) CallStaticVoidMethod (jclass, jmethod, p); }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) { return (bool) Jvm.Call (jobject, jmethod, null, false, false); }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (bool) Jvm.Call (jobject, jmethod, parms, false, false); }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallBooleanMethod (jobject, jmethod, p); }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return (bool) Jvm.Call (jobject, jmethod, null, true, false); }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (bool) Jvm.Call (jobject, jmethod, parms, true, false); }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallNonvirtualBooleanMethod (jobject, jclass, jmethod, p); }
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) { return (bool) Jvm.Call (jclass, jmethod, null, false, true); }
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (bool) Jvm.Call (jclass, jmethod, parms, false, true); }
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallStaticBooleanMethod (jclass, jmethod, p); }
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod) { return (short) Jvm.Call (jobject, jmethod, null, false, false); }
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (short) Jvm.Call (jobject, jmethod, parms, false, false); }
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallShortMethod (jobject, jmethod, p); }
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return (short) Jvm.Call (jobject, jmethod, null, true, false); }
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (short) Jvm.Call (jobject, jmethod, parms, true, false); }
		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallNonvirtualShortMethod (jobject, jclass, jmethod, p); }
		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod) { return (short) Jvm.Call (jclass, jmethod, null, false, true); }
		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (short) Jvm.Call (jclass, jmethod, parms, false, true); }
		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallStaticShortMethod (jclass, jmethod, p); }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) { return (int) Jvm.Call (jobject, jmethod, null, false, false); }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (int) Jvm.Call (jobject, jmethod, parms, false, false); }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallIntMethod (jobject, jmethod, p); }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return (int) Jvm.Call (jobject, jmethod, null, true, false); }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (int) Jvm.Call (jobject, jmethod, parms, true, false); }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallNonvirtualIntMethod (jobject, jclass, jmethod, p); }
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod) { return (int) Jvm.Call (jclass, jmethod, null, false, true); }
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (int) Jvm.Call (jclass, jmethod, parms, false, true); }
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallStaticIntMethod (jclass, jmethod, p); }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) { return (IntPtr) Jvm.Call (jobject, jmethod, null, false, false); }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (IntPtr) Jvm.Call (jobject, jmethod, parms, false, false); }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallObjectMethod (jobject, jmethod, p); }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return (IntPtr) Jvm.Call (jobject, jmethod, null, true, false); }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (IntPtr) Jvm.Call (jobject, jmethod, parms, true, false); }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallNonvirtualObjectMethod (jobject, jclass, jmethod, p); }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) { return (IntPtr) Jvm.Call (jclass, jmethod, null, false, true); }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return (IntPtr) Jvm.Call (jclass, jmethod, parms, false, true); }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms) { fixed (JValue* p = parms) return CallStaticObjectMethod (jclass, jmethod, p); }

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => (IntPtr) Jvm.GetField (jobject, jfieldID);
		/// <summary>
		/// Static field reads and writes ignore jclass and pass IntPtr.Zero, so the field ID alone
		/// picks the field; JNI takes the class as an argument of these calls.
		/// </summary>
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => (IntPtr) Jvm.GetField (IntPtr.Zero, jfieldID);
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => (int) Jvm.GetField (IntPtr.Zero, jfieldID);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => Jvm.SetField (jobject, jfieldID, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => Jvm.SetField (jobject, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => Jvm.SetField (IntPtr.Zero, jfieldID, val);
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) => Jvm.SetField (IntPtr.Zero, jfieldID, val);

		public static IntPtr NewString (string text) => Jvm.HandleOf (text);
		/// <summary>
		/// The transfer argument is ignored; Mono.Android releases the passed reference when
		/// transfer says so, here and in GetArray.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) Jvm.Target (value);
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		/// <summary>A new Java array with a copy of the elements (wrappers become the Java objects they stand for).</summary>
		public static IntPtr NewArray (Array array)
		{
			if (array == null)
				return IntPtr.Zero;
			var element = typeof (IJavaObject).IsAssignableFrom (array.GetType ().GetElementType ()) ? typeof (object) : array.GetType ().GetElementType ();
			var copy = Array.CreateInstance (element, array.Length);
			for (int i = 0; i < array.Length; i++)
				copy.SetValue (Jvm.ToJavaValue (array.GetValue (i)), i);
			return Jvm.HandleOf (copy);
		}

		public static IntPtr NewArray (byte [] array) => NewArray ((Array) array);

		/// <summary>A C# copy of a Java array, its objects as wrappers of elementType.</summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var source = (Array) Jvm.Target (array_ptr);
			if (source == null)
				return null;
			var copy = Array.CreateInstance (element_type, source.Length);
			for (int i = 0; i < source.Length; i++)
				copy.SetValue (Jvm.FromJava (source.GetValue (i), element_type), i);
			return copy;
		}

		public static void CopyArray (IntPtr src, Array dest)
		{
			var source = (Array) Jvm.Target (src);
			for (int i = 0; i < dest.Length; i++)
				dest.SetValue (Jvm.FromJava (source.GetValue (i), dest.GetType ().GetElementType ()), i);
		}

		public static void CopyArray (Array src, IntPtr dest)
		{
			var target = (Array) Jvm.Target (dest);
			for (int i = 0; i < src.Length; i++)
				target.SetValue (Jvm.ToJavaValue (src.GetValue (i)), i);
		}

		public static void CopyArray (IntPtr src, byte [] dest) => CopyArray (src, (Array) dest);
		public static void CopyArray (byte [] src, IntPtr dest) => CopyArray ((Array) src, dest);
	}
}

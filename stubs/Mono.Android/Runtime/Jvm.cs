// Stand-in for the Java VM under the Android runtime: one in-process table of Java objects
// (handles), classes found by Java name, method and field IDs that must match a member of the
// Java part, calls, managed peers with the natives a Java callable wrapper would register, and
// the wrappers that GetObject hands out. See README.md.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
	/// <summary>The class object that FindClass and GetObjectClass hand out.</summary>
	sealed class JavaClass
	{
		public readonly Type Type;
		public readonly string Name;

		public JavaClass (Type type, string name)
		{
			Type = type;
			Name = name;
		}
	}

	/// <summary>What a method or field ID names.</summary>
	sealed class JavaMember
	{
		public MemberInfo Member;
		public string Name, Signature;
		public Type [] Parameters;
		public Type Result;
	}

	/// <summary>Lets Java-part code call a C# implementation of a Java interface through its natives.</summary>
	public class JavaPeerProxy : DispatchProxy
	{
		internal IntPtr PeerHandle;

		protected override object Invoke (MethodInfo method, object [] args)
		{
			var native = Jvm.NativeFor (PeerHandle, method.Name + Jvm.Signature (method));
			if (native == null)
				throw new Java.Lang.Throwable ("java.lang.AbstractMethodError: " + method.Name);
			var parameters = method.GetParameters ();
			var jni = new object [args.Length + 2];
			jni [0] = JNIEnv.Handle;
			jni [1] = PeerHandle;
			for (int i = 0; i < args.Length; i++)
				jni [i + 2] = Jvm.IsObject (parameters [i].ParameterType) ? Jvm.HandleOf (args [i]) : args [i];
			var result = Jvm.InvokeNative (native, jni);
			if (method.ReturnType == typeof (void))
				return null;
			return Jvm.IsObject (method.ReturnType) ? Jvm.ToJava (Jvm.Target ((IntPtr) result), method.ReturnType) : result;
		}
	}

	static class Jvm
	{
		static readonly object gate = new object ();
		static readonly List<object> objects = new List<object> { null };
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, List<IJavaObject>> wrappers = new Dictionary<IntPtr, List<IJavaObject>> ();
		static readonly Dictionary<IntPtr, Type> peerTypes = new Dictionary<IntPtr, Type> ();
		static readonly Dictionary<Type, Dictionary<string, Delegate>> nativesByType = new Dictionary<Type, Dictionary<string, Delegate>> ();
		static readonly Dictionary<Type, JavaClass> classes = new Dictionary<Type, JavaClass> ();
		static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr> ();
		static readonly List<JavaMember> members = new List<JavaMember> { null };
		static readonly Dictionary<(IntPtr, Type), object> proxies = new Dictionary<(IntPtr, Type), object> ();
		static readonly Dictionary<Type, Type> proxyInterfaces = new Dictionary<Type, Type> ();
		static Dictionary<string, Type> hostTypes, boundTypes;
		static int scannedAssemblies;
		static ModuleBuilder proxyModule;

		static readonly Assembly standIn = typeof (Jvm).Assembly;

		// Handles

		public static IntPtr HandleOf (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value is JavaPeerProxy proxy)
				return proxy.PeerHandle;
			// Each object keeps one handle for good: the same object always maps to the same
			// index, and nothing is ever removed from objects. A JVM instead gives out a fresh
			// local reference on each call and drops it on DeleteLocalRef or when the native frame
			// returns.
			lock (gate) {
				if (!handles.TryGetValue (value, out var handle)) {
					handle = (IntPtr) objects.Count;
					objects.Add (value);
					handles.Add (value, handle);
				}
				return handle;
			}
		}

		public static object Target (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if ((long) handle < 0 || (long) handle >= objects.Count)
					throw new ArgumentException ("not a Java handle: " + handle);
				return objects [(int) handle];
			}
		}

		public static void Register (IntPtr handle, IJavaObject wrapper)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate) {
				if (!wrappers.TryGetValue (handle, out var list))
					wrappers.Add (handle, list = new List<IJavaObject> ());
				if (!list.Contains (wrapper))
					list.Add (wrapper);
			}
		}

		// Names and classes

		public static bool IsJavaPart (Type type) => type.Assembly == standIn && type.Namespace != null && char.IsLower (type.Namespace [0]);

		static RegisterAttribute OwnRegister (Type type) => type.GetCustomAttribute<RegisterAttribute> (false);

		public static bool IsBound (Type type) => OwnRegister (type)?.DoNotGenerateAcw == true;

		public static string JavaNameOf (Type type)
		{
			if (type == typeof (object))
				return "java/lang/Object";
			if (type == typeof (string))
				return "java/lang/String";
			if (type.IsArray)
				return "[" + Descriptor (type.GetElementType ());
			var register = OwnRegister (type);
			if (register != null)
				return register.Name;
			if (IsJavaPart (type))
				return type.FullName.Replace ('.', '/').Replace ('+', '$');
			if (typeof (IList).IsAssignableFrom (type))
				return "java/util/ArrayList";
			if (typeof (IDictionary).IsAssignableFrom (type))
				return "java/util/HashMap";
			var bound = type;
			while (bound != null && !IsBound (bound))
				bound = bound.BaseType;
			return bound == null ? "java/lang/Object" : OwnRegister (bound).Name;
		}

		static bool IsGeneric (Type type, params Type [] definitions) => type.IsGenericType && definitions.Contains (type.GetGenericTypeDefinition ());

		public static string Descriptor (Type type)
		{
			switch (Type.GetTypeCode (type)) {
			case TypeCode.Boolean: return "Z";
			case TypeCode.SByte: return "B";
			case TypeCode.Byte: return "B";
			case TypeCode.Char: return "C";
			case TypeCode.Int16: return "S";
			case TypeCode.Int32: return "I";
			case TypeCode.Int64: return "J";
			case TypeCode.Single: return "F";
			case TypeCode.Double: return "D";
			}
			if (type == typeof (void))
				return "V";
			if (type.IsArray)
				return "[" + Descriptor (type.GetElementType ());
			if (type == typeof (IList) || IsGeneric (type, typeof (IList<>), typeof (List<>)))
				return "Ljava/util/List;";
			if (type == typeof (IDictionary) || IsGeneric (type, typeof (IDictionary<,>), typeof (Dictionary<,>)))
				return "Ljava/util/Map;";
			return "L" + JavaNameOf (type) + ";";
		}

		public static string Signature (MethodBase method)
		{
			var parameters = string.Concat (method.GetParameters ().Select (p => Descriptor (p.ParameterType)));
			return "(" + parameters + ")" + (method is MethodInfo m ? Descriptor (m.ReturnType) : "V");
		}

		public static bool IsObject (Type type) => !type.IsPrimitive && type != typeof (void);

		/// <summary>The C# type that stands for a Java class: the Java part's, or a host type's.</summary>
		public static Type FindJavaType (string name)
		{
			if (name == "java/lang/Object")
				return typeof (object);
			if (name == "java/lang/String")
				return typeof (string);
			var type = standIn.GetType (name.Replace ('/', '.').Replace ('$', '+'));
			if (type != null && IsJavaPart (type))
				return type;
			lock (gate) {
				if (hostTypes == null)
					hostTypes = standIn.GetTypes ().Where (t => OwnRegister (t) != null && !t.Name.EndsWith ("Invoker"))
						.GroupBy (t => OwnRegister (t).Name).ToDictionary (g => g.Key, g => g.First ());
				return hostTypes.TryGetValue (name, out type) ? type : null;
			}
		}

		/// <summary>The binding type (a wrapper type) registered for a Java name, in any loaded assembly.</summary>
		static Type BoundType (string name)
		{
			lock (gate) {
				var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
				if (boundTypes == null || assemblies.Length != scannedAssemblies) {
					boundTypes = new Dictionary<string, Type> ();
					foreach (var assembly in assemblies) {
						if (assembly.IsDynamic)
							continue;
						Type [] types;
						try {
							types = assembly.GetTypes ();
						} catch (ReflectionTypeLoadException e) {
							types = e.Types.Where (t => t != null).ToArray ();
						}
						foreach (var t in types)
							if (!t.IsInterface && !t.Name.EndsWith ("Invoker") && IsBound (t))
								boundTypes.TryAdd (OwnRegister (t).Name, t);
					}
					scannedAssemblies = assemblies.Length;
				}
				return boundTypes.TryGetValue (name, out var type) ? type : null;
			}
		}

		public static IntPtr ClassHandle (Type type)
		{
			lock (gate) {
				if (!classes.TryGetValue (type, out var cls))
					classes.Add (type, cls = new JavaClass (type, JavaNameOf (type)));
				return HandleOf (cls);
			}
		}

		public static IntPtr FindClass (string name)
		{
			var type = FindJavaType (name);
			if (type == null)
				throw new Java.Lang.Throwable ("java.lang.NoClassDefFoundError: " + name);
			return ClassHandle (type);
		}

		public static JavaClass Class (IntPtr handle) => Target (handle) as JavaClass ?? throw new ArgumentException ("not a class handle: " + handle);

		public static IntPtr GetObjectClass (IntPtr handle) => ClassHandle (Target (handle).GetType ());

		public static bool IsInstanceOf (IntPtr handle, IntPtr classHandle)
		{
			var cls = Class (classHandle);
			// A zero handle gives false here, because Target yields null, IsInstanceOfType rejects
			// null and no peer is recorded under zero. JNI IsInstanceOf instead returns true for a
			// null object.
			if (cls.Type.IsInstanceOfType (Target (handle)))
				return true;
			Type peer;
			lock (gate)
				peerTypes.TryGetValue (handle, out peer);
			return peer != null && peer.GetInterfaces ().Concat (Ancestors (peer)).Any (t => OwnRegister (t)?.Name == cls.Name);
		}

		static IEnumerable<Type> Ancestors (Type type)
		{
			for (; type != null; type = type.BaseType)
				yield return type;
		}

		// Method and field IDs

		static IntPtr MemberId (JavaMember member)
		{
			lock (gate) {
				var key = member.Member.DeclaringType.AssemblyQualifiedName + "|" + member.Member.MetadataToken;
				if (!memberIds.TryGetValue (key, out var id)) {
					id = (IntPtr) members.Count;
					members.Add (member);
					memberIds.Add (key, id);
				}
				return id;
			}
		}

		public static JavaMember Member (IntPtr id)
		{
			lock (gate) {
				if ((long) id <= 0 || (long) id >= members.Count)
					throw new ArgumentException ("not a method or field ID: " + id);
				return members [(int) id];
			}
		}

		public static IntPtr GetMethodID (IntPtr classHandle, string name, string signature, bool isStatic)
		{
			var cls = Class (classHandle);
			var flags = BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static | BindingFlags.FlattenHierarchy : BindingFlags.Instance);
			IEnumerable<MethodBase> candidates = name == "<init>"
				? cls.Type.GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				: cls.Type.GetMethods (flags).Concat (isStatic ? new MethodInfo [0] : cls.Type.GetInterfaces ().SelectMany (i => i.GetMethods ())).Where (m => m.Name == name);
			var method = candidates.FirstOrDefault (m => Signature (m) == signature);
			if (method == null)
				throw new Java.Lang.Throwable ("java.lang.NoSuchMethodError: " + cls.Name + "." + name + signature);
			return MemberId (new JavaMember {
				Member = method, Name = name, Signature = signature,
				Parameters = method.GetParameters ().Select (p => p.ParameterType).ToArray (),
				Result = method is MethodInfo m ? m.ReturnType : typeof (void),
			});
		}

		public static IntPtr GetFieldID (IntPtr classHandle, string name, string signature, bool isStatic)
		{
			var cls = Class (classHandle);
			var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			var field = cls.Type.GetField (name, flags);
			if (field == null || Descriptor (field.FieldType) != signature)
				throw new Java.Lang.Throwable ("java.lang.NoSuchFieldError: " + cls.Name + "." + name + " " + signature);
			return MemberId (new JavaMember { Member = field, Name = name, Signature = signature, Result = field.FieldType });
		}

		public static object GetField (IntPtr handle, IntPtr id)
		{
			var member = Member (id);
			return ToJni (((FieldInfo) member.Member).GetValue (Target (handle)), member.Result);
		}

		public static void SetField (IntPtr handle, IntPtr id, object jniValue)
		{
			var member = Member (id);
			var value = jniValue is IntPtr h && IsObject (member.Result) ? ToJava (Target (h), member.Result) : jniValue;
			((FieldInfo) member.Member).SetValue (Target (handle), value);
		}

		// Calls

		static unsafe object FromJValue (JValue value, Type type)
		{
			switch (Type.GetTypeCode (type)) {
			case TypeCode.Boolean: return value.z;
			case TypeCode.SByte: return value.b;
			case TypeCode.Char: return value.c;
			case TypeCode.Int16: return value.s;
			case TypeCode.Int32: return value.i;
			case TypeCode.Int64: return value.j;
			case TypeCode.Single: return value.f;
			case TypeCode.Double: return value.d;
			}
			return value.l;
		}

		static object ToJni (object value, Type type) => IsObject (type) ? HandleOf (value) : value;

		/// <summary>A Java object as the Java-part parameter of that type takes it.</summary>
		public static object ToJava (object value, Type type)
		{
			if (value == null || type.IsInstanceOfType (value))
				return value;
			var handle = HandleOf (value);
			Type peer;
			lock (gate)
				peerTypes.TryGetValue (handle, out peer);
			if (peer != null && type.IsInterface)
				return Proxy (handle, peer, type);
			if (value is IList list && IsGeneric (type, typeof (IList<>), typeof (List<>))) {
				var element = type.GetGenericArguments () [0];
				var copy = (IList) Activator.CreateInstance (typeof (List<>).MakeGenericType (element));
				foreach (var item in list)
					copy.Add (ToJava (item, element));
				return copy;
			}
			if (value is IDictionary map && IsGeneric (type, typeof (IDictionary<,>), typeof (Dictionary<,>))) {
				var arguments = type.GetGenericArguments ();
				var copy = (IDictionary) Activator.CreateInstance (typeof (Dictionary<,>).MakeGenericType (arguments));
				foreach (DictionaryEntry entry in map)
					copy.Add (ToJava (entry.Key, arguments [0]), ToJava (entry.Value, arguments [1]));
				return copy;
			}
			throw new Java.Lang.Throwable ("java.lang.ClassCastException: " + JavaNameOf (value.GetType ()) + " cannot be cast to " + JavaNameOf (type));
		}

		public static unsafe object Call (IntPtr self, IntPtr id, JValue* args, bool nonvirtual, bool isStatic)
		{
			var member = Member (id);
			if (!nonvirtual && !isStatic) {
				var native = NativeFor (self, member.Name + member.Signature);
				if (native != null) {
					var jni = new object [member.Parameters.Length + 2];
					jni [0] = JNIEnv.Handle;
					jni [1] = self;
					for (int i = 0; i < member.Parameters.Length; i++)
						jni [i + 2] = FromJValue (args [i], member.Parameters [i]);
					return InvokeNative (native, jni);
				}
			}
			var values = new object [member.Parameters.Length];
			for (int i = 0; i < values.Length; i++) {
				var value = FromJValue (args [i], member.Parameters [i]);
				values [i] = IsObject (member.Parameters [i]) ? ToJava (Target ((IntPtr) value), member.Parameters [i]) : value;
			}
			object target = null;
			if (!isStatic && !(member.Member is ConstructorInfo)) {
				target = Target (self);
				if (target == null)
					throw new Java.Lang.Throwable ("java.lang.NullPointerException");
				if (!member.Member.DeclaringType.IsInstanceOfType (target))
					throw new Java.Lang.Throwable ("java.lang.AbstractMethodError: " + member.Name + member.Signature);
			}
			try {
				if (member.Member is ConstructorInfo ctor)
					return HandleOf (ctor.Invoke (values));
				return ToJni (((MethodInfo) member.Member).Invoke (target, values), member.Result);
			} catch (TargetInvocationException e) {
				throw JavaException (e.InnerException);
			}
		}

		/// <summary>What C# catches for an exception that Java-part code threw: its bound wrapper.</summary>
		static Exception JavaException (Exception e)
		{
			if (e is Java.Lang.Throwable own && own.Handle != IntPtr.Zero && ReferenceEquals (Target (own.Handle), own)) {
				var wrapper = (Exception) GetObject (own.Handle, typeof (Java.Lang.Throwable));
				if (!ReferenceEquals (wrapper, own))
					return wrapper;
			}
			ExceptionDispatchInfo.Capture (e).Throw ();
			return e;
		}

		public static object InvokeNative (Delegate native, object [] args)
		{
			try {
				return native.DynamicInvoke (args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		// Managed peers and their natives

		public static unsafe IntPtr CreatePeer (Type type, string signature, JValue* args)
		{
			var bound = Ancestors (type).First (IsBound);
			var javaType = FindJavaType (JavaNameOf (bound));
			var id = GetMethodID (ClassHandle (javaType), "<init>", signature, false);
			var handle = (IntPtr) Call (IntPtr.Zero, id, args, true, false);
			NativesFor (type); // registers them now, so that a connector that is not there fails at once
			lock (gate)
				peerTypes [handle] = type;
			return handle;
		}

		public static Delegate NativeFor (IntPtr handle, string key)
		{
			Type type;
			lock (gate)
				if (!peerTypes.TryGetValue (handle, out type))
					return null;
			return NativesFor (type).TryGetValue (key, out var native) ? native : null;
		}

		/// <summary>What a Java callable wrapper registers: overridden bound members and implemented bound interfaces.</summary>
		static Dictionary<string, Delegate> NativesFor (Type type)
		{
			lock (gate)
				if (nativesByType.TryGetValue (type, out var cached))
					return cached;
			var natives = new Dictionary<string, Delegate> ();
			const BindingFlags declared = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			foreach (var bound in Ancestors (type).Where (IsBound)) {
				foreach (var method in bound.GetMethods (declared)) {
					var register = method.GetCustomAttribute<RegisterAttribute> (false);
					if (register == null || string.IsNullOrEmpty (register.Connector) || !method.IsVirtual)
						continue;
					var root = method.GetBaseDefinition ();
					var overrider = Ancestors (type).TakeWhile (t => t != bound)
						.FirstOrDefault (t => t.GetMethods (declared).Any (m => m.GetBaseDefinition () == root));
					if (overrider != null && !IsBound (overrider) && !natives.ContainsKey (register.Name + register.Signature))
						natives.Add (register.Name + register.Signature, Connect (register.Connector, bound));
				}
			}
			foreach (var iface in type.GetInterfaces ().Where (i => OwnRegister (i) != null)) {
				foreach (var method in iface.GetMethods ()) {
					var register = method.GetCustomAttribute<RegisterAttribute> (false);
					if (register != null && !string.IsNullOrEmpty (register.Connector))
						natives.TryAdd (register.Name + register.Signature, Connect (register.Connector, iface));
				}
			}
			lock (gate)
				nativesByType [type] = natives;
			return natives;
		}

		static Delegate Connect (string connector, Type declaringType)
		{
			var parts = connector.Split (new [] { ':' }, 2);
			var type = parts.Length == 2 ? Type.GetType (parts [1].Trim (), true) : declaringType;
			var method = type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (method == null)
				throw new MissingMethodException (type.FullName, parts [0]);
			return (Delegate) method.Invoke (null, null);
		}

		static object Proxy (IntPtr handle, Type peer, Type type)
		{
			lock (gate) {
				if (!proxyInterfaces.TryGetValue (peer, out var iface)) {
					var javaInterfaces = peer.GetInterfaces ().Select (i => OwnRegister (i)?.Name).Where (n => n != null)
						.Select (FindJavaType).Where (t => t != null && t.IsInterface).ToArray ();
					iface = javaInterfaces.Length == 1 ? javaInterfaces [0] : CombinedInterface (javaInterfaces);
					proxyInterfaces.Add (peer, iface);
				}
				if (!type.IsAssignableFrom (iface))
					throw new Java.Lang.Throwable ("java.lang.ClassCastException: " + peer.FullName + " cannot be cast to " + JavaNameOf (type));
				if (!proxies.TryGetValue ((handle, iface), out var proxy)) {
					proxy = DispatchProxy.Create (iface, typeof (JavaPeerProxy));
					((JavaPeerProxy) proxy).PeerHandle = handle;
					proxies.Add ((handle, iface), proxy);
				}
				return proxy;
			}
		}

		static Type CombinedInterface (Type [] interfaces)
		{
			proxyModule ??= AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("JavaPeerInterfaces"), AssemblyBuilderAccess.Run).DefineDynamicModule ("JavaPeerInterfaces");
			var builder = proxyModule.DefineType ("Peer" + proxyInterfaces.Count, TypeAttributes.Public | TypeAttributes.Interface | TypeAttributes.Abstract, null, interfaces);
			return builder.CreateType ();
		}

		// Wrappers

		public static object GetObject (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var known = Wrapper (handle, type);
			if (known != null)
				return known;
			var value = Target (handle);
			if (type.IsInstanceOfType (value) && OwnRegister (value.GetType ()) != null)
				return value;
			var wrapperType = Ancestors (value.GetType ()).Select (t => BoundType (JavaNameOf (t))).FirstOrDefault (t => t != null && type.IsAssignableFrom (t));
			if (wrapperType == null)
				wrapperType = type.IsInterface ? type.Assembly.GetType (OwnRegister (type).Connector, true) : type;
			if (wrapperType.IsAbstract)
				wrapperType = wrapperType.Assembly.GetType (wrapperType.FullName + "Invoker", true);
			try {
				// Made outside the lock (its constructor may run class initializers that call back in);
				// where two threads race, the wrapper registered first is the one both get.
				Register (handle, (IJavaObject) Activator.CreateInstance (wrapperType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new object [] { handle, JniHandleOwnership.DoNotTransfer }, null));
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			}
			return Wrapper (handle, type);
		}

		static object Wrapper (IntPtr handle, Type type)
		{
			lock (gate)
				return wrappers.TryGetValue (handle, out var list) ? list.FirstOrDefault (type.IsInstanceOfType) : null;
		}

		/// <summary>A Java value (as a Java list, map or array holds it) as a C# value of that type.</summary>
		public static object FromJava (object value, Type type) =>
			value != null && typeof (IJavaObject).IsAssignableFrom (type) ? GetObject (HandleOf (value), type) : value;

		/// <summary>A C# value as the Java object it stands for.</summary>
		public static object ToJavaValue (object value) => value is IJavaObject o ? Target (o.Handle) : value;
	}
}

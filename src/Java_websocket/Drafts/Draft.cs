/*
 * Lets managed code use a Java WebSocket draft class and its two nested enums through JNI, and
 * lets managed subclasses override the draft's Java methods. Calls into Java follow one path:
 * resolve the Java class once, look up and cache the field or method ID on first use, pack
 * arguments into a stack-allocated JValue array, call through JNIEnv, and wrap the returned local
 * reference. Calls from Java take the opposite path: a delegate built once per method forwards to
 * an n_ callback, which finds the managed object and calls its override. The static ID caches and
 * class handles are the only shared state, and every ID lookup first needs class_ref to resolve
 * the class.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Com.Mixpanel.Android.Java_websocket.Handshake;
using Com.Mixpanel.Android.Java_websocket.Framing;
using Java.Nio;

namespace Com.Mixpanel.Android.Java_websocket.Drafts
{
	/// <java-name>com/mixpanel/android/java_websocket/drafts/Draft</java-name>
	[global::Android.Runtime.Register("com/mixpanel/android/java_websocket/drafts/Draft", DoNotGenerateAcw=true)]
	public abstract class Draft : Java.Lang.Object {
		/// <java-name>CloseHandshakeType</java-name>
		[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/drafts/Draft$CloseHandshakeType", DoNotGenerateAcw=true)]
		public sealed class CloseHandshakeType : global::Java.Lang.Enum {
	

			/// <summary>
			/// Each read looks up the static field ID only once. It then fetches the field's
			/// current value and passes the returned local reference to GetObject with
			/// TransferLocalRef, so the wrapper owns that reference and this getter has nothing to
			/// delete.
			/// </summary>
			[Register ("ONEWAY")]
			public static global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.CloseHandshakeType Oneway {
				get {
					// IntPtr.Zero means the ID has not been looked up yet. After the first
					// successful lookup, later reads skip GetStaticFieldID and reuse the cached
					// value.
					if (ONEWAY_jfieldId == IntPtr.Zero)
						ONEWAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ONEWAY", "Lcom/mixpanel/android/java_websocket/drafts/Draft$CloseHandshakeType;");
					// The type descriptor passed above must match the Java field's declared type
					// exactly, or the lookup fails. GetObject then returns the managed wrapper of
					// the enum constant that the field holds.
					return GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.CloseHandshakeType> (JNIEnv.GetStaticObjectField (class_ref, ONEWAY_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached JNI field ID for the ONEWAY constant. It starts at IntPtr.Zero and is filled
			/// by the first read of Oneway.
			/// </summary>
			static IntPtr ONEWAY_jfieldId;
	

			/// <summary>
			/// Same lazy lookup as Oneway, but with its own cache, because a JNI field ID belongs
			/// to a single named field.
			/// </summary>
			[Register ("TWOWAY")]
			public static global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.CloseHandshakeType Twoway {
				get {
					if (TWOWAY_jfieldId == IntPtr.Zero)
						TWOWAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TWOWAY", "Lcom/mixpanel/android/java_websocket/drafts/Draft$CloseHandshakeType;");
					return GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.CloseHandshakeType> (JNIEnv.GetStaticObjectField (class_ref, TWOWAY_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for TWOWAY. It is kept apart from the other constants' caches so a
			/// wrong cache cannot point a property at another constant.
			/// </summary>
			static IntPtr TWOWAY_jfieldId;
	

			/// <summary>
			/// The managed name None is tied to the Java constant only by the "NONE" string passed
			/// to GetStaticFieldID. Renaming the property leaves the binding intact, but changing
			/// that string breaks it.
			/// </summary>
			[Register ("NONE")]
			public static global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.CloseHandshakeType None {
				get {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/mixpanel/android/java_websocket/drafts/Draft$CloseHandshakeType;");
					return GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.CloseHandshakeType> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr NONE_jfieldId;
	
			/// <summary>
			/// Receives the class reference that FindClass resolves on first use. It is passed by
			/// ref so later class_ref reads reuse it and skip the class search.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Every field and method lookup in this enum goes through this property, so the class
			/// is always resolved before any ID is requested from it. The "$" in the name marks a
			/// nested Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mixpanel/android/java_websocket/drafts/Draft$CloseHandshakeType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Tells the runtime which Java class and which managed type this wrapper binds. The
			/// enum is sealed, so these values never differ from the object's own type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CloseHandshakeType); }
			}

			/// <summary>
			/// Used to wrap an existing Java enum constant. The transfer argument tells the base
			/// class whether to take over the given reference. The constructor is internal, so code
			/// outside this assembly cannot build the enum from a raw handle.
			/// </summary>
			internal CloseHandshakeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Method ID for the static valueOf, looked up on the first ValueOf call and reused
			/// afterwards.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/mixpanel/android/java_websocket/drafts/Draft$CloseHandshakeType;", "")]
			public static unsafe global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.CloseHandshakeType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/mixpanel/android/java_websocket/drafts/Draft$CloseHandshakeType;");
				// NewString makes a Java string that is held by a local reference. The finally
				// block below deletes it whether valueOf returns or throws, so a failed lookup
				// does not leak a local reference.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// A single JValue on the stack carries the string handle. It lives only for
					// this call, which is long enough because Java copies the arguments during the
					// call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's valueOf matches names exactly. "ONEWAY" returns the Oneway constant,
					// while "Oneway" or any other unknown name makes the Java method throw, and
					// that exception reaches the caller after the finally block has run.
					var __rm = GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.CloseHandshakeType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID for the static values() method. It is cached the same way as valueOf but
			/// kept separately, because its signature differs.
			/// </summary>
			static IntPtr id_values;
			[Register ("values", "()[Lcom/mixpanel/android/java_websocket/drafts/Draft$CloseHandshakeType;", "")]
			public static unsafe global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.CloseHandshakeType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/mixpanel/android/java_websocket/drafts/Draft$CloseHandshakeType;");
				// GetArray converts the returned Java array into a managed array with one wrapper
				// per constant, in declaration order. Because of TransferLocalRef, the array's
				// local reference is released here.
				return (global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.CloseHandshakeType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.CloseHandshakeType));
			}

		}
	

		/// <java-name>HandshakeState</java-name>
		[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/drafts/Draft$HandshakeState", DoNotGenerateAcw=true)]
		public sealed class HandshakeState : global::Java.Lang.Enum {
	

			/// <summary>
			/// The second nested enum follows the same binding pattern. Its field ID caches are
			/// separate from CloseHandshakeType's, so the two enums never share IDs.
			/// </summary>
			[Register ("MATCHED")]
			public static global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.HandshakeState Matched {
				get {
					if (MATCHED_jfieldId == IntPtr.Zero)
						MATCHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MATCHED", "Lcom/mixpanel/android/java_websocket/drafts/Draft$HandshakeState;");
					return GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.HandshakeState> (JNIEnv.GetStaticObjectField (class_ref, MATCHED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for MATCHED, filled on the first read of Matched.
			/// </summary>
			static IntPtr MATCHED_jfieldId;
	

			/// <summary>
			/// The managed name NotMatched reaches the Java constant only through the "NOT_MATCHED"
			/// string. The underscore form must stay in the lookup call.
			/// </summary>
			[Register ("NOT_MATCHED")]
			public static global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.HandshakeState NotMatched {
				get {
					if (NOT_MATCHED_jfieldId == IntPtr.Zero)
						NOT_MATCHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_MATCHED", "Lcom/mixpanel/android/java_websocket/drafts/Draft$HandshakeState;");
					return GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.HandshakeState> (JNIEnv.GetStaticObjectField (class_ref, NOT_MATCHED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr NOT_MATCHED_jfieldId;
	
			/// <summary>
			/// This handle is separate from CloseHandshakeType's because each nested enum is its
			/// own Java class. Sharing one handle would send field lookups to the wrong class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mixpanel/android/java_websocket/drafts/Draft$HandshakeState", ref java_class_handle);
				}
			}

			/// <summary>
			/// Both threshold values point at this sealed enum, so nothing here ever takes a
			/// nonvirtual path.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (HandshakeState); }
			}

			/// <summary>
			/// Used when Java hands back an existing HandshakeState constant that needs a managed
			/// wrapper.
			/// </summary>
			internal HandshakeState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/mixpanel/android/java_websocket/drafts/Draft$HandshakeState;", "")]
			public static unsafe global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.HandshakeState ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/mixpanel/android/java_websocket/drafts/Draft$HandshakeState;");
				// As in CloseHandshakeType.ValueOf, the name string is deleted in the finally
				// block. "MATCHED" and "NOT_MATCHED" are the only names that resolve, and any
				// other name makes valueOf throw.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					var __rm = GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.HandshakeState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			[Register ("values", "()[Lcom/mixpanel/android/java_websocket/drafts/Draft$HandshakeState;", "")]
			public static unsafe global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.HandshakeState[] Values ()
			{
				// Looked up once. The array that values() returns always holds both constants in
				// Java declaration order.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/mixpanel/android/java_websocket/drafts/Draft$HandshakeState;");
				return (global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.HandshakeState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.HandshakeState));
			}

		}
	
		/// <summary>
		/// Class handle for the outer Draft class, filled on first use and separate from the nested
		/// enums' handles.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mixpanel/android/java_websocket/drafts/Draft", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType drive the dispatch choice in every virtual member
		/// below. If the object's runtime type is exactly Draft, calls go through normal Java
		/// virtual dispatch. Otherwise a nonvirtual call on this class runs Draft's own Java method
		/// body.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Draft); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, so no Java constructor runs. The transfer
		/// argument decides whether this wrapper takes over the passed reference.
		/// </summary>
		protected Draft (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the no-argument constructor. It is used only on the exact-type
		/// branch below.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public Draft () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, for example because Java
			// created the object first. Creating a second Java object would leave the managed
			// object tied to two peers, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be an instance of that subclass's
				// own Java type. Only then do Java calls on it reach the managed overrides through
				// the n_ callbacks. StartCreateInstance finds that type from GetType() and
				// allocates the object without running a constructor yet.
				if (GetType () != typeof (Draft)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the ()V constructor only after SetHandle has bound
					// the new handle. Any call that the Java constructor makes back into an
					// overridden method can then find this managed object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Exact-type path: it allocates through Draft's class and the cached constructor
				// ID, again splitting allocation and construction around SetHandle.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// id_getRole caches the Java method ID. cb_getRole holds the delegate that Java uses to
		/// call back into a managed override of Role.
		/// </summary>
		static IntPtr id_getRole;
		static Delegate cb_getRole;
		/// <summary>
		/// Named in the Register attribute on Role's getter, so the runtime calls it while
		/// registering native methods. The delegate is created on the first request and returned on
		/// every later one.
		/// </summary>
		static Delegate GetGetRoleHandler ()
		{
			if (cb_getRole == null)
				cb_getRole = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRole);
			return cb_getRole;
		}

		/// <summary>
		/// Runs when Java calls getRole on a managed subclass. The object is found with
		/// DoNotTransfer because the incoming reference belongs to Java. The Role result goes back
		/// as a new local reference, which Java then owns.
		/// </summary>
		static IntPtr n_GetRole (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Role);
		}

		/// <java-name>
		/// getRole
		/// </java-name>
		public virtual unsafe global::Com.Mixpanel.Android.Java_websocket.WebSocketRole Role {
			[Register ("getRole", "()Lcom/mixpanel/android/java_websocket/WebSocket$Role;", "GetGetRoleHandler")]
			get {
				if (id_getRole == IntPtr.Zero)
					id_getRole = JNIEnv.GetMethodID (class_ref, "getRole", "()Lcom/mixpanel/android/java_websocket/WebSocket$Role;");
				// The runtime type decides the route. A plain Draft wrapper calls virtually. A
				// subclass calls nonvirtually on ThresholdClass, so a managed override that calls
				// base.Role runs Java's getRole instead of looping back through n_GetRole into
				// itself. The nonvirtual branch looks up its method ID on every call rather than
				// using id_getRole.
				if (GetType () == ThresholdType)
					return GetObject<global::Com.Mixpanel.Android.Java_websocket.WebSocketRole> (JNIEnv.CallObjectMethod  (Handle, id_getRole), JniHandleOwnership.TransferLocalRef);
				else
					return GetObject<global::Com.Mixpanel.Android.Java_websocket.WebSocketRole> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRole", "()Lcom/mixpanel/android/java_websocket/WebSocket$Role;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// AcceptHandshakeAsClient is abstract on the managed side, so only the Java-to-managed
		/// callback plumbing exists for it. The ID field is declared next to its delegate cache.
		/// </summary>
		static IntPtr id_acceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_;
		static Delegate cb_acceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_;
		static Delegate GetAcceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_Handler ()
		{
			// The delegate is created once. JNINativeWrapper.CreateDelegate wraps
			// n_AcceptHandshakeAsClient so that managed exceptions are handled before control
			// returns to Java.
			if (cb_acceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_ == null)
				cb_acceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AcceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_);
			return cb_acceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_;
		}

		/// <summary>
		/// Wraps both Java handshake objects as managed interface wrappers without owning their
		/// references. It then calls the subclass's implementation and returns the HandshakeState
		/// it chose as a new local reference.
		/// </summary>
		static IntPtr n_AcceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshake p1 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshake> (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.AcceptHandshakeAsClient (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <java-name>
		/// acceptHandshakeAsClient
		/// </java-name>
		[Register ("acceptHandshakeAsClient", "(Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;Lcom/mixpanel/android/java_websocket/handshake/ServerHandshake;)Lcom/mixpanel/android/java_websocket/drafts/Draft$HandshakeState;", "GetAcceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_Handler")]
		public abstract global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.HandshakeState AcceptHandshakeAsClient (global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake p0, global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshake p1);

		/// <summary>
		/// Server-side counterpart, also abstract. It takes only the client handshake because,
		/// going by its signature, the server has no handshake of its own to compare at this point.
		/// </summary>
		static IntPtr id_acceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_;
		static Delegate cb_acceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_;
		static Delegate GetAcceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Handler ()
		{
			if (cb_acceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_ == null)
				cb_acceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AcceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_);
			return cb_acceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_;
		}

		/// <summary>
		/// Works like n_AcceptHandshakeAsClient, with one wrapped argument instead of two.
		/// </summary>
		static IntPtr n_AcceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.AcceptHandshakeAsServer (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <java-name>
		/// acceptHandshakeAsServer
		/// </java-name>
		[Register ("acceptHandshakeAsServer", "(Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;)Lcom/mixpanel/android/java_websocket/drafts/Draft$HandshakeState;", "GetAcceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Handler")]
		public abstract global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.HandshakeState AcceptHandshakeAsServer (global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake p0);

		/// <summary>
		/// BasicAccept is protected virtual, so it has both a managed-to-Java call path and a
		/// callback for subclasses that override it.
		/// </summary>
		static IntPtr id_basicAccept_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_;
		static Delegate cb_basicAccept_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_;
		static Delegate GetBasicAccept_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Handler ()
		{
			if (cb_basicAccept_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_ == null)
				cb_basicAccept_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_BasicAccept_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_);
			return cb_basicAccept_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_;
		}

		/// <summary>
		/// Bool results cross JNI as primitives, so this callback returns the override's answer
		/// directly and creates no reference.
		/// </summary>
		static bool n_BasicAccept_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.BasicAccept (p0);
			return __ret;
		}

		/// <java-name>
		/// basicAccept
		/// </java-name>
		[Register ("basicAccept", "(Lcom/mixpanel/android/java_websocket/handshake/Handshakedata;)Z", "GetBasicAccept_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Handler")]
		protected virtual unsafe bool BasicAccept (global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata p0)
		{
			// Method ID for basicAccept, filled on the first call and reused by the virtual
			// branch.
			if (id_basicAccept_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_ == IntPtr.Zero)
				id_basicAccept_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_ = JNIEnv.GetMethodID (class_ref, "basicAccept", "(Lcom/mixpanel/android/java_websocket/handshake/Handshakedata;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// A subclass reaches Java's basicAccept nonvirtually, so base.BasicAccept inside an
			// override runs the Java implementation rather than calling the override again.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_basicAccept_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "basicAccept", "(Lcom/mixpanel/android/java_websocket/handshake/Handshakedata;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// CheckAlloc passes an int to Java and returns Java's int result, so the call needs no
		/// reference handling in either direction.
		/// </summary>
		static IntPtr id_checkAlloc_I;
		static Delegate cb_checkAlloc_I;
		static Delegate GetCheckAlloc_IHandler ()
		{
			if (cb_checkAlloc_I == null)
				cb_checkAlloc_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_CheckAlloc_I);
			return cb_checkAlloc_I;
		}

		/// <summary>
		/// Java passes the int by value. For example, a Java call checkAlloc(16) arrives here with
		/// p0 = 16 and receives the managed override's int result unchanged.
		/// </summary>
		static int n_CheckAlloc_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CheckAlloc (p0);
			return __ret;
		}

		/// <java-name>
		/// checkAlloc
		/// </java-name>
		[Register ("checkAlloc", "(I)I", "GetCheckAlloc_IHandler")]
		public virtual unsafe int CheckAlloc (int p0)
		{
			if (id_checkAlloc_I == IntPtr.Zero)
				id_checkAlloc_I = JNIEnv.GetMethodID (class_ref, "checkAlloc", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as Role. For instance, CheckAlloc(16) packs 16 into one JValue
			// and returns Java's int result without any conversion.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_checkAlloc_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkAlloc", "(I)I"), __args);
		}

		/// <summary>
		/// ContinuousFrame takes an opcode, a byte buffer and a bool, and returns a list of frames.
		/// The callback plumbing lets a subclass supply its own list.
		/// </summary>
		static IntPtr id_continuousFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z;
		static Delegate cb_continuousFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z;
		static Delegate GetContinuousFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_ZHandler ()
		{
			if (cb_continuousFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z == null)
				cb_continuousFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_ContinuousFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z);
			return cb_continuousFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z;
		}

		/// <summary>
		/// The opcode and the buffer are wrapped without taking their references, and the bool
		/// arrives as a primitive. The returned managed list then has to be turned back into a Java
		/// List.
		/// </summary>
		static IntPtr n_ContinuousFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p1 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.ContinuousFrame (p0, p1, p2);
			// JavaList.ToLocalJniHandle converts the override's IList into a java.util.List
			// reference that Java can use, whatever managed list type the override returned.
			return global::Android.Runtime.JavaList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata>.ToLocalJniHandle (__ret);
		}

		/// <java-name>
		/// continuousFrame
		/// </java-name>
		[Register ("continuousFrame", "(Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;Ljava/nio/ByteBuffer;Z)Ljava/util/List;", "GetContinuousFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_ZHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> ContinuousFrame (global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode p0, global::Java.Nio.ByteBuffer p1, bool p2)
		{
			if (id_continuousFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z == IntPtr.Zero)
				id_continuousFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z = JNIEnv.GetMethodID (class_ref, "continuousFrame", "(Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;Ljava/nio/ByteBuffer;Z)Ljava/util/List;");
			// Arguments are packed in Java parameter order: opcode, buffer, then the bool.
			// Reordering them would break the match with the signature string used for the method
			// ID.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			global::System.Collections.Generic.IList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> __ret;
			// FromJniHandle wraps the returned java.util.List as a managed IList of frame
			// wrappers. TransferLocalRef hands the list's local reference to that wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_continuousFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Opcode_Ljava_nio_ByteBuffer_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "continuousFrame", "(Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;Ljava/nio/ByteBuffer;Z)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// CopyInstance is abstract, so only the callback path exists. Java gets whatever Draft the
		/// managed implementation returns, wrapped as a new local reference.
		/// </summary>
		static IntPtr id_copyInstance;
		static Delegate cb_copyInstance;
		static Delegate GetCopyInstanceHandler ()
		{
			if (cb_copyInstance == null)
				cb_copyInstance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CopyInstance);
			return cb_copyInstance;
		}

		static IntPtr n_CopyInstance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CopyInstance ());
		}

		/// <java-name>
		/// copyInstance
		/// </java-name>
		[Register ("copyInstance", "()Lcom/mixpanel/android/java_websocket/drafts/Draft;", "GetCopyInstanceHandler")]
		public abstract global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft CopyInstance ();

		/// <summary>
		/// CreateBinaryFrame is abstract. Its callback wraps the incoming frame without owning it
		/// and returns the override's ByteBuffer as a local reference.
		/// </summary>
		static IntPtr id_createBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		static Delegate cb_createBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		static Delegate GetCreateBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Handler ()
		{
			if (cb_createBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_ == null)
				cb_createBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_);
			return cb_createBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		}

		static IntPtr n_CreateBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.CreateBinaryFrame (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <java-name>
		/// createBinaryFrame
		/// </java-name>
		[Register ("createBinaryFrame", "(Lcom/mixpanel/android/java_websocket/framing/Framedata;)Ljava/nio/ByteBuffer;", "GetCreateBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Handler")]
		public abstract global::Java.Nio.ByteBuffer CreateBinaryFrame (global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata p0);

		/// <summary>
		/// The text overload of CreateFrames. It is told apart from the ByteBuffer overload by its
		/// signature, so it has its own ID and delegate cache.
		/// </summary>
		static IntPtr id_createFrames_Ljava_lang_String_Z;
		static Delegate cb_createFrames_Ljava_lang_String_Z;
		static Delegate GetCreateFrames_Ljava_lang_String_ZHandler ()
		{
			if (cb_createFrames_Ljava_lang_String_Z == null)
				cb_createFrames_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CreateFrames_Ljava_lang_String_Z);
			return cb_createFrames_Ljava_lang_String_Z;
		}

		static IntPtr n_CreateFrames_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. DoNotTransfer leaves the
			// incoming reference to Java, which still owns it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.CreateFrames (p0, p1);
			return global::Android.Runtime.JavaList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata>.ToLocalJniHandle (__ret);
		}

		/// <java-name>
		/// createFrames
		/// </java-name>
		[Register ("createFrames", "(Ljava/lang/String;Z)Ljava/util/List;", "GetCreateFrames_Ljava_lang_String_ZHandler")]
		public abstract global::System.Collections.Generic.IList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> CreateFrames (string p0, bool p1);

		/// <summary>
		/// The ByteBuffer overload of CreateFrames. It has the same shape as the text overload, but
		/// a different JNI signature and a separate delegate.
		/// </summary>
		static IntPtr id_createFrames_Ljava_nio_ByteBuffer_Z;
		static Delegate cb_createFrames_Ljava_nio_ByteBuffer_Z;
		static Delegate GetCreateFrames_Ljava_nio_ByteBuffer_ZHandler ()
		{
			if (cb_createFrames_Ljava_nio_ByteBuffer_Z == null)
				cb_createFrames_Ljava_nio_ByteBuffer_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CreateFrames_Ljava_nio_ByteBuffer_Z);
			return cb_createFrames_Ljava_nio_ByteBuffer_Z;
		}

		static IntPtr n_CreateFrames_Ljava_nio_ByteBuffer_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The buffer is wrapped rather than copied into managed memory, so the override works
			// on the same Java ByteBuffer object.
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.CreateFrames (p0, p1);
			return global::Android.Runtime.JavaList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata>.ToLocalJniHandle (__ret);
		}

		/// <java-name>
		/// createFrames
		/// </java-name>
		[Register ("createFrames", "(Ljava/nio/ByteBuffer;Z)Ljava/util/List;", "GetCreateFrames_Ljava_nio_ByteBuffer_ZHandler")]
		public abstract global::System.Collections.Generic.IList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> CreateFrames (global::Java.Nio.ByteBuffer p0, bool p1);

		/// <summary>
		/// The two-argument CreateHandshake returns a list of ByteBuffers. Both directions go
		/// through JavaList&lt;ByteBuffer&gt; instead of the frame list type.
		/// </summary>
		static IntPtr id_createHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_;
		static Delegate cb_createHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_;
		static Delegate GetCreateHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_Handler ()
		{
			if (cb_createHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_ == null)
				cb_createHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_);
			return cb_createHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_;
		}

		/// <summary>
		/// The handshake data and role are wrapped without owning their references. The override's
		/// buffer list goes back to Java as a java.util.List.
		/// </summary>
		static IntPtr n_CreateHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.WebSocketRole p1 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.WebSocketRole> (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.CreateHandshake (p0, p1);
			return global::Android.Runtime.JavaList<global::Java.Nio.ByteBuffer>.ToLocalJniHandle (__ret);
		}

		/// <java-name>
		/// createHandshake
		/// </java-name>
		[Register ("createHandshake", "(Lcom/mixpanel/android/java_websocket/handshake/Handshakedata;Lcom/mixpanel/android/java_websocket/WebSocket$Role;)Ljava/util/List;", "GetCreateHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Nio.ByteBuffer> CreateHandshake (global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata p0, global::Com.Mixpanel.Android.Java_websocket.WebSocketRole p1)
		{
			if (id_createHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_ == IntPtr.Zero)
				id_createHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_ = JNIEnv.GetMethodID (class_ref, "createHandshake", "(Lcom/mixpanel/android/java_websocket/handshake/Handshakedata;Lcom/mixpanel/android/java_websocket/WebSocket$Role;)Ljava/util/List;");
			// Handshake data first, then the role, in the order of the Java signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::System.Collections.Generic.IList<global::Java.Nio.ByteBuffer> __ret;
			// A subclass reaches Java's two-argument createHandshake nonvirtually, so
			// base.CreateHandshake from an override runs the Java body.
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaList<global::Java.Nio.ByteBuffer>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_createHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaList<global::Java.Nio.ByteBuffer>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createHandshake", "(Lcom/mixpanel/android/java_websocket/handshake/Handshakedata;Lcom/mixpanel/android/java_websocket/WebSocket$Role;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The three-argument overload needs its own method ID. JNI identifies a method by name and
		/// signature together, and the extra Z (bool) makes this a different method from the
		/// two-argument one.
		/// </summary>
		static IntPtr id_createHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_Z;
		static Delegate cb_createHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_Z;
		static Delegate GetCreateHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_ZHandler ()
		{
			if (cb_createHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_Z == null)
				cb_createHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CreateHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_Z);
			return cb_createHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_Z;
		}

		static IntPtr n_CreateHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.WebSocketRole p1 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.WebSocketRole> (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.CreateHandshake (p0, p1, p2);
			return global::Android.Runtime.JavaList<global::Java.Nio.ByteBuffer>.ToLocalJniHandle (__ret);
		}

		/// <java-name>
		/// createHandshake
		/// </java-name>
		[Register ("createHandshake", "(Lcom/mixpanel/android/java_websocket/handshake/Handshakedata;Lcom/mixpanel/android/java_websocket/WebSocket$Role;Z)Ljava/util/List;", "GetCreateHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_ZHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Nio.ByteBuffer> CreateHandshake (global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata p0, global::Com.Mixpanel.Android.Java_websocket.WebSocketRole p1, bool p2)
		{
			if (id_createHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_Z == IntPtr.Zero)
				id_createHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_Z = JNIEnv.GetMethodID (class_ref, "createHandshake", "(Lcom/mixpanel/android/java_websocket/handshake/Handshakedata;Lcom/mixpanel/android/java_websocket/WebSocket$Role;Z)Ljava/util/List;");
			// Three slots are needed for handshake data, role and bool. Allocating too few would
			// write past the stack buffer.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			global::System.Collections.Generic.IList<global::Java.Nio.ByteBuffer> __ret;
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaList<global::Java.Nio.ByteBuffer>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_createHandshake_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_Lcom_mixpanel_android_java_websocket_WebSocket_Role_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaList<global::Java.Nio.ByteBuffer>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createHandshake", "(Lcom/mixpanel/android/java_websocket/handshake/Handshakedata;Lcom/mixpanel/android/java_websocket/WebSocket$Role;Z)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// GetCloseHandshakeType is abstract. The callback returns the override's
		/// CloseHandshakeType constant to Java as a local reference.
		/// </summary>
		static IntPtr id_getCloseHandshakeType;
		static Delegate cb_getCloseHandshakeType;
		static Delegate GetGetCloseHandshakeTypeHandler ()
		{
			if (cb_getCloseHandshakeType == null)
				cb_getCloseHandshakeType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCloseHandshakeType);
			return cb_getCloseHandshakeType;
		}

		static IntPtr n_GetCloseHandshakeType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCloseHandshakeType ());
		}

		/// <java-name>
		/// getCloseHandshakeType
		/// </java-name>
		[Register ("getCloseHandshakeType", "()Lcom/mixpanel/android/java_websocket/drafts/Draft$CloseHandshakeType;", "GetGetCloseHandshakeTypeHandler")]
		public abstract global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.CloseHandshakeType GetCloseHandshakeType ();

		/// <summary>
		/// Abstract. The callback hands the subclass a client handshake builder and returns
		/// whichever builder the subclass gives back, which is not necessarily the one passed in.
		/// </summary>
		static IntPtr id_postProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_;
		static Delegate cb_postProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_;
		static Delegate GetPostProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_Handler ()
		{
			if (cb_postProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_ == null)
				cb_postProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PostProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_);
			return cb_postProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_;
		}

		static IntPtr n_PostProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The builder is wrapped through its interface type, so an implementation can only
			// rely on IClientHandshakeBuilder's members.
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshakeBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshakeBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.PostProcessHandshakeRequestAsClient (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <java-name>
		/// postProcessHandshakeRequestAsClient
		/// </java-name>
		[Register ("postProcessHandshakeRequestAsClient", "(Lcom/mixpanel/android/java_websocket/handshake/ClientHandshakeBuilder;)Lcom/mixpanel/android/java_websocket/handshake/ClientHandshakeBuilder;", "GetPostProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_Handler")]
		public abstract global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshakeBuilder PostProcessHandshakeRequestAsClient (global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshakeBuilder p0);

		/// <summary>
		/// Abstract. Going by its signature, Java expects the general HandshakeBuilder back rather
		/// than the server builder that was passed in, and the managed return type matches that.
		/// </summary>
		static IntPtr id_postProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_;
		static Delegate cb_postProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_;
		static Delegate GetPostProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_Handler ()
		{
			if (cb_postProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_ == null)
				cb_postProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_);
			return cb_postProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_;
		}

		/// <summary>
		/// Two arguments are wrapped without ownership: the client handshake and the server
		/// builder. The result goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_PostProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilder p1 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilder> (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.PostProcessHandshakeResponseAsServer (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <java-name>
		/// postProcessHandshakeResponseAsServer
		/// </java-name>
		[Register ("postProcessHandshakeResponseAsServer", "(Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;Lcom/mixpanel/android/java_websocket/handshake/ServerHandshakeBuilder;)Lcom/mixpanel/android/java_websocket/handshake/HandshakeBuilder;", "GetPostProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_Handler")]
		public abstract global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakeBuilder PostProcessHandshakeResponseAsServer (global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake p0, global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilder p1);

		/// <summary>
		/// ReadLine is static, so there is no threshold check. The call always goes to Draft's Java
		/// class, and subclasses cannot override it.
		/// </summary>
		static IntPtr id_readLine_Ljava_nio_ByteBuffer_;
		[Register ("readLine", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
		public static unsafe global::Java.Nio.ByteBuffer ReadLine (global::Java.Nio.ByteBuffer p0)
		{
			if (id_readLine_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_readLine_Ljava_nio_ByteBuffer_ = JNIEnv.GetStaticMethodID (class_ref, "readLine", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned ByteBuffer's local reference passes to the wrapper. The buffer itself
			// is the Java object, not a managed copy.
			var __rm = GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_readLine_Ljava_nio_ByteBuffer_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Also static, with its own method ID cache. The method takes a buffer like ReadLine but
		/// returns Java's result as a string.
		/// </summary>
		static IntPtr id_readStringLine_Ljava_nio_ByteBuffer_;
		[Register ("readStringLine", "(Ljava/nio/ByteBuffer;)Ljava/lang/String;", "")]
		public static unsafe string ReadStringLine (global::Java.Nio.ByteBuffer p0)
		{
			if (id_readStringLine_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_readStringLine_Ljava_nio_ByteBuffer_ = JNIEnv.GetStaticMethodID (class_ref, "readStringLine", "(Ljava/nio/ByteBuffer;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetString with TransferLocalRef converts the Java string to managed text and
			// releases the local reference in the same step.
			var __rm = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_readStringLine_Ljava_nio_ByteBuffer_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Reset is abstract and returns void, so its callback delegate is an Action rather than a
		/// Func.
		/// </summary>
		static IntPtr id_reset;
		static Delegate cb_reset;
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Forwards Java's reset call to the managed override. No value travels back.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		/// <java-name>
		/// reset
		/// </java-name>
		[Register ("reset", "()V", "GetResetHandler")]
		public abstract void Reset ();

		/// <summary>
		/// SetParseMode is virtual and returns void. It uses CallVoidMethod on the managed-to-Java
		/// path and an Action delegate on the callback path.
		/// </summary>
		static IntPtr id_setParseMode_Lcom_mixpanel_android_java_websocket_WebSocket_Role_;
		static Delegate cb_setParseMode_Lcom_mixpanel_android_java_websocket_WebSocket_Role_;
		static Delegate GetSetParseMode_Lcom_mixpanel_android_java_websocket_WebSocket_Role_Handler ()
		{
			if (cb_setParseMode_Lcom_mixpanel_android_java_websocket_WebSocket_Role_ == null)
				cb_setParseMode_Lcom_mixpanel_android_java_websocket_WebSocket_Role_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParseMode_Lcom_mixpanel_android_java_websocket_WebSocket_Role_);
			return cb_setParseMode_Lcom_mixpanel_android_java_websocket_WebSocket_Role_;
		}

		static void n_SetParseMode_Lcom_mixpanel_android_java_websocket_WebSocket_Role_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.WebSocketRole p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.WebSocketRole> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetParseMode (p0);
		}

		/// <java-name>
		/// setParseMode
		/// </java-name>
		[Register ("setParseMode", "(Lcom/mixpanel/android/java_websocket/WebSocket$Role;)V", "GetSetParseMode_Lcom_mixpanel_android_java_websocket_WebSocket_Role_Handler")]
		public virtual unsafe void SetParseMode (global::Com.Mixpanel.Android.Java_websocket.WebSocketRole p0)
		{
			if (id_setParseMode_Lcom_mixpanel_android_java_websocket_WebSocket_Role_ == IntPtr.Zero)
				id_setParseMode_Lcom_mixpanel_android_java_websocket_WebSocket_Role_ = JNIEnv.GetMethodID (class_ref, "setParseMode", "(Lcom/mixpanel/android/java_websocket/WebSocket$Role;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as the other virtual members. A subclass that overrides
			// SetParseMode and calls base reaches Java's setParseMode nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setParseMode_Lcom_mixpanel_android_java_websocket_WebSocket_Role_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParseMode", "(Lcom/mixpanel/android/java_websocket/WebSocket$Role;)V"), __args);
		}

		/// <summary>
		/// TranslateFrame is abstract. The callback wraps the incoming buffer and returns the
		/// override's frame list as a java.util.List.
		/// </summary>
		static IntPtr id_translateFrame_Ljava_nio_ByteBuffer_;
		static Delegate cb_translateFrame_Ljava_nio_ByteBuffer_;
		static Delegate GetTranslateFrame_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_translateFrame_Ljava_nio_ByteBuffer_ == null)
				cb_translateFrame_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TranslateFrame_Ljava_nio_ByteBuffer_);
			return cb_translateFrame_Ljava_nio_ByteBuffer_;
		}

		static IntPtr n_TranslateFrame_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.TranslateFrame (p0);
			return global::Android.Runtime.JavaList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata>.ToLocalJniHandle (__ret);
		}

		/// <java-name>
		/// translateFrame
		/// </java-name>
		[Register ("translateFrame", "(Ljava/nio/ByteBuffer;)Ljava/util/List;", "GetTranslateFrame_Ljava_nio_ByteBuffer_Handler")]
		public abstract global::System.Collections.Generic.IList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> TranslateFrame (global::Java.Nio.ByteBuffer p0);

		/// <summary>
		/// TranslateHandshake is virtual: it has a callback for overrides and a direct call path
		/// for managed callers.
		/// </summary>
		static IntPtr id_translateHandshake_Ljava_nio_ByteBuffer_;
		static Delegate cb_translateHandshake_Ljava_nio_ByteBuffer_;
		static Delegate GetTranslateHandshake_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_translateHandshake_Ljava_nio_ByteBuffer_ == null)
				cb_translateHandshake_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TranslateHandshake_Ljava_nio_ByteBuffer_);
			return cb_translateHandshake_Ljava_nio_ByteBuffer_;
		}

		/// <summary>
		/// The buffer is wrapped without ownership. The override's handshake data object goes back
		/// as a local reference.
		/// </summary>
		static IntPtr n_TranslateHandshake_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.TranslateHandshake (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <java-name>
		/// translateHandshake
		/// </java-name>
		[Register ("translateHandshake", "(Ljava/nio/ByteBuffer;)Lcom/mixpanel/android/java_websocket/handshake/Handshakedata;", "GetTranslateHandshake_Ljava_nio_ByteBuffer_Handler")]
		public virtual unsafe global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata TranslateHandshake (global::Java.Nio.ByteBuffer p0)
		{
			if (id_translateHandshake_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_translateHandshake_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "translateHandshake", "(Ljava/nio/ByteBuffer;)Lcom/mixpanel/android/java_websocket/handshake/Handshakedata;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata __ret;
			// A subclass runs Java's translateHandshake nonvirtually, so base.TranslateHandshake
			// from an override does not come back here through the callback.
			if (GetType () == ThresholdType)
				__ret = GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata> (JNIEnv.CallObjectMethod  (Handle, id_translateHandshake_Ljava_nio_ByteBuffer_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "translateHandshake", "(Ljava/nio/ByteBuffer;)Lcom/mixpanel/android/java_websocket/handshake/Handshakedata;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// TranslateHandshakeHttp is static and has no callback. Every call goes directly to
		/// Draft's Java class with the buffer and role as arguments.
		/// </summary>
		static IntPtr id_translateHandshakeHttp_Ljava_nio_ByteBuffer_Lcom_mixpanel_android_java_websocket_WebSocket_Role_;
		[Register ("translateHandshakeHttp", "(Ljava/nio/ByteBuffer;Lcom/mixpanel/android/java_websocket/WebSocket$Role;)Lcom/mixpanel/android/java_websocket/handshake/HandshakeBuilder;", "")]
		public static unsafe global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakeBuilder TranslateHandshakeHttp (global::Java.Nio.ByteBuffer p0, global::Com.Mixpanel.Android.Java_websocket.WebSocketRole p1)
		{
			if (id_translateHandshakeHttp_Ljava_nio_ByteBuffer_Lcom_mixpanel_android_java_websocket_WebSocket_Role_ == IntPtr.Zero)
				id_translateHandshakeHttp_Ljava_nio_ByteBuffer_Lcom_mixpanel_android_java_websocket_WebSocket_Role_ = JNIEnv.GetStaticMethodID (class_ref, "translateHandshakeHttp", "(Ljava/nio/ByteBuffer;Lcom/mixpanel/android/java_websocket/WebSocket$Role;)Lcom/mixpanel/android/java_websocket/handshake/HandshakeBuilder;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The result is wrapped as IHandshakeBuilder, and the wrapper takes over the local
			// reference that Java returned.
			var __rm = GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakeBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_translateHandshakeHttp_Ljava_nio_ByteBuffer_Lcom_mixpanel_android_java_websocket_WebSocket_Role_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Each read fetches the Java static byte array again and wraps it. Nothing is cached on
		/// the managed side apart from the field ID.
		/// </summary>
		static IntPtr id_FLASH_POLICY_REQUEST;
		[Register ("FLASH_POLICY_REQUEST")]
		public static global::System.Collections.Generic.IList<byte> FlashPolicyRequest {
			get {
				if (id_FLASH_POLICY_REQUEST == IntPtr.Zero)
					id_FLASH_POLICY_REQUEST = JNIEnv.GetStaticFieldID (class_ref, "FLASH_POLICY_REQUEST", "[B");
				// JavaArray<byte>.FromJniHandle presents the Java byte array as a managed
				// IList<byte>, and TransferLocalRef passes the array's local reference to that
				// wrapper.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, id_FLASH_POLICY_REQUEST), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Backed directly by a static Java int field. A set changes the value for every user of
		/// the Java class, including code that runs only in Java.
		/// </summary>
		static IntPtr id_INITIAL_FAMESIZE;
		[Register ("INITIAL_FAMESIZE")]
		public static int InitialFamesize {
			get {
				if (id_INITIAL_FAMESIZE == IntPtr.Zero)
					id_INITIAL_FAMESIZE = JNIEnv.GetStaticFieldID (class_ref, "INITIAL_FAMESIZE", "I");
				// Reads the current Java value on every get. Changes made on the Java side show up
				// here with no managed refresh.
				return JNIEnv.GetStaticIntField (class_ref, id_INITIAL_FAMESIZE);
			}
			set {
				if (id_INITIAL_FAMESIZE == IntPtr.Zero)
					id_INITIAL_FAMESIZE = JNIEnv.GetStaticFieldID (class_ref, "INITIAL_FAMESIZE", "I");
				// The getter and setter share one field ID cache, so whichever of them runs first
				// does the lookup for both.
				JNIEnv.SetStaticField (class_ref, id_INITIAL_FAMESIZE, value);
			}
		}

		/// <summary>
		/// Also a process-wide static int with the same getter and setter pattern, and its own ID
		/// cache.
		/// </summary>
		static IntPtr id_MAX_FAME_SIZE;
		[Register ("MAX_FAME_SIZE")]
		public static int MaxFameSize {
			get {
				if (id_MAX_FAME_SIZE == IntPtr.Zero)
					id_MAX_FAME_SIZE = JNIEnv.GetStaticFieldID (class_ref, "MAX_FAME_SIZE", "I");
				return JNIEnv.GetStaticIntField (class_ref, id_MAX_FAME_SIZE);
			}
			set {
				if (id_MAX_FAME_SIZE == IntPtr.Zero)
					id_MAX_FAME_SIZE = JNIEnv.GetStaticFieldID (class_ref, "MAX_FAME_SIZE", "I");
				// Values are written as given. Nothing on this side checks the new value against
				// InitialFamesize or any range.
				JNIEnv.SetStaticField (class_ref, id_MAX_FAME_SIZE, value);
			}
		}

		/// <summary>
		/// An instance field rather than a static one. It is protected, so only subclasses can read
		/// or replace the opcode stored on their own Java object.
		/// </summary>
		static IntPtr id_continuousFrameType;
		[Register ("continuousFrameType")]
		protected global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode ContinuousFrameType {
			get {
				if (id_continuousFrameType == IntPtr.Zero)
					id_continuousFrameType = JNIEnv.GetFieldID (class_ref, "continuousFrameType", "Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;");
				// Uses GetObjectField on this object's Handle, so each Draft instance has its own
				// value. The returned local reference passes to the opcode wrapper.
				return GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.FramedataOpcode> (JNIEnv.GetObjectField (Handle, id_continuousFrameType), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_continuousFrameType == IntPtr.Zero)
					id_continuousFrameType = JNIEnv.GetFieldID (class_ref, "continuousFrameType", "Lcom/mixpanel/android/java_websocket/framing/Framedata$Opcode;");
				// ToLocalJniHandle makes a temporary local reference to the opcode. SetField
				// stores the object in the Java field, so the finally block can delete the
				// temporary reference even if the write throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_continuousFrameType, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}

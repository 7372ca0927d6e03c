/*
 * Lets managed code use the Java class com/mixpanel/android/java_websocket/drafts/Draft_10 and its
 * nested IncompleteException through JNI. A managed call becomes a call on the bound Java object,
 * and a Java call on an object with a managed subclass can come back into managed code. Every
 * instance method follows the same path: it looks up a jmethodID once and caches it in a static
 * field, then makes a virtual JNI call when the runtime type is exactly this class, or a
 * nonvirtual call against ThresholdClass when it is a managed subclass. The reverse path uses one
 * lazily built delegate per method, whose n_ target turns raw JNI handles into managed objects,
 * calls the managed virtual member and returns a new local reference to Java. The class handle and
 * all cached IDs are static and shared by every instance; each starts as IntPtr.Zero and is filled
 * on first use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Mixpanel.Android.Java_websocket.Drafts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mixpanel.android.java_websocket.drafts']/class[@name='Draft_10']"
	[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/drafts/Draft_10", DoNotGenerateAcw=true)]
	public class Draft_10 : global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft {
		/// <summary>
		/// Holds the Java class handle that class_ref fills on its first read; new hides the field
		/// of the same name inherited from Draft, so lookups here target Draft_10 and not its base.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup, constructor call and static call in Draft_10 resolves against
		/// this property, so whichever member runs first pays for the class lookup and later ones
		/// reuse it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle field is passed by ref so the lookup can store its result there for
				// later reads of class_ref.
				return JNIEnv.FindClass ("com/mixpanel/android/java_websocket/drafts/Draft_10", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used on the subclass path of every method below: the Java implementation declared
		/// on this class is invoked nonvirtually, so the call cannot be dispatched back into a
		/// managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each method. If they are equal, the object is a plain
		/// Draft_10 and a normal virtual JNI call is enough. If not, a managed subclass is calling,
		/// possibly through base, and Java virtual dispatch must be bypassed.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Draft_10); }
		}

		/// <summary>
		/// Used to bind this object to a Java object that already exists, given by javaReference.
		/// transfer says whether this object takes over that reference or leaves it with the
		/// caller. No new Java object is created here.
		/// </summary>
		protected Draft_10 (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached jmethodID of the Java no-argument constructor. It is only needed on the plain
		/// Draft_10 path, because the subclass path creates the object from the runtime type
		/// instead.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Creates a new Java Draft_10 and binds it to this object. Base is called with IntPtr.Zero
		/// and DoNotTransfer so nothing is bound before the checks below decide how to create the
		/// Java side.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Draft_10 () : 
				base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when this object is being built for an existing Java
			// instance. Creating a second Java object then would leave two Java objects for one
			// managed object, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Both creation paths below are inside this try, and each returns as soon as the
			// handle is bound.
			try {
				// A managed subclass needs an instance of its own Java class, not of Draft_10.
				// Otherwise Java would never route overridden calls back to it. So the object is
				// created from GetType() with the "()V" signature instead of from class_ref.
				if (GetType () != typeof (Draft_10)) {
					// StartCreateInstance returns a local reference to an object whose constructor
					// has not run yet. TransferLocalRef makes this object take that reference
					// over, so it must not be released here.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object allocated above. The handle is
					// already set at this point, so this object is bound if that constructor calls
					// back into managed code.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here keeps the plain Draft_10 path below from creating a second
					// Java object.
					return;
				}

				// Zero means the constructor ID has not been looked up yet. After the first
				// construction every later one reuses the stored ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Plain Draft_10 path: allocate through class_ref and the cached constructor ID,
				// then initialise, in the same two steps and with the same ownership transfer as
				// the subclass path.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to acceptHandshakeAsClient that must reach managed code. It is
		/// null until the handler getter below first runs, and then shared by all instances.
		/// </summary>
		static Delegate cb_acceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on AcceptHandshakeAsClient. That
		/// name is how this getter is reached when the Java native method is bound; nothing in this
		/// class calls it directly.
		/// </summary>
		static Delegate GetAcceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_Handler ()
		{
			// The Func shape mirrors the native entry point: JNIEnv pointer, this, the two object
			// arguments and the object result, all as IntPtr.
			if (cb_acceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_ == null)
				cb_acceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AcceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_);
			return cb_acceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_;
		}

		/// <summary>
		/// Java-to-managed entry for acceptHandshakeAsClient. It converts each handle to a managed
		/// object, calls the managed virtual method and hands the result back as a local reference.
		/// </summary>
		static IntPtr n_AcceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer because these handles belong to the calling JNI frame. The managed
			// objects only borrow them and must not release them.
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10 __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshake p1 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshake> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so an override in a managed subclass runs here instead of the Java
			// implementation.
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.HandshakeState __ret = __this.AcceptHandshakeAsClient (p0, p1);
			// The new local reference is returned to the Java caller, which owns it from then on.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to acceptHandshakeAsServer, created once on first request, like
		/// the client-side one.
		/// </summary>
		static Delegate cb_acceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name in the Register attribute on AcceptHandshakeAsServer, not by a
		/// direct call.
		/// </summary>
		static Delegate GetAcceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Handler ()
		{
			// With one object argument the delegate shape is four IntPtrs: JNIEnv, this, the
			// client handshake and the result.
			if (cb_acceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_ == null)
				cb_acceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AcceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_);
			return cb_acceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_;
		}

		/// <summary>
		/// Java-to-managed entry for acceptHandshakeAsServer. It has the same conversions and
		/// ownership rules as n_AcceptHandshakeAsClient, with only the client handshake as
		/// argument.
		/// </summary>
		static IntPtr n_AcceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10 __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed method, or its override, decides the HandshakeState. It is returned to
			// Java as a reference like any other object.
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.HandshakeState __ret = __this.AcceptHandshakeAsServer (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java acceptHandshakeAsClient, which takes a ClientHandshake and a
		/// ServerHandshake and returns a Draft$HandshakeState. It is zero until the first call.
		/// </summary>
		static IntPtr id_acceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.drafts']/class[@name='Draft_10']/method[@name='acceptHandshakeAsClient' and count(parameter)=2 and parameter[1][@type='com.mixpanel.android.java_websocket.handshake.ClientHandshake'] and parameter[2][@type='com.mixpanel.android.java_websocket.handshake.ServerHandshake']]"
		[Register ("acceptHandshakeAsClient", "(Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;Lcom/mixpanel/android/java_websocket/handshake/ServerHandshake;)Lcom/mixpanel/android/java_websocket/drafts/Draft$HandshakeState;", "GetAcceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_Handler")]
		public override global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.HandshakeState AcceptHandshakeAsClient (global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake p0, global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshake p1)
		{
			// The ID comes from class_ref. A virtual call through it still reaches any Java
			// override of acceptHandshakeAsClient.
			if (id_acceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_ == IntPtr.Zero)
				id_acceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_ = JNIEnv.GetMethodID (class_ref, "acceptHandshakeAsClient", "(Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;Lcom/mixpanel/android/java_websocket/handshake/ServerHandshake;)Lcom/mixpanel/android/java_websocket/drafts/Draft$HandshakeState;");
			// Example: if the runtime type is a managed class deriving from Draft_10, GetType()
			// differs from ThresholdType and the else branch runs. A virtual call would go to the
			// Java subclass, back through n_AcceptHandshakeAsClient into the managed override, and
			// loop if that override calls base. The nonvirtual call runs Draft_10's Java code
			// directly. The result's local reference is taken over by GetObject.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.HandshakeState> (JNIEnv.CallObjectMethod  (Handle, id_acceptHandshakeAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshake_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.HandshakeState> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "acceptHandshakeAsClient", "(Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;Lcom/mixpanel/android/java_websocket/handshake/ServerHandshake;)Lcom/mixpanel/android/java_websocket/drafts/Draft$HandshakeState;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID of Java acceptHandshakeAsServer, which takes one ClientHandshake and returns a
		/// Draft$HandshakeState.
		/// </summary>
		static IntPtr id_acceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.drafts']/class[@name='Draft_10']/method[@name='acceptHandshakeAsServer' and count(parameter)=1 and parameter[1][@type='com.mixpanel.android.java_websocket.handshake.ClientHandshake']]"
		[Register ("acceptHandshakeAsServer", "(Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;)Lcom/mixpanel/android/java_websocket/drafts/Draft$HandshakeState;", "GetAcceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Handler")]
		public override global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.HandshakeState AcceptHandshakeAsServer (global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake p0)
		{
			// Looked up only once. Only the subclass branch below fetches an ID again, from
			// ThresholdClass, on every call.
			if (id_acceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_ == IntPtr.Zero)
				id_acceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_ = JNIEnv.GetMethodID (class_ref, "acceptHandshakeAsServer", "(Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;)Lcom/mixpanel/android/java_websocket/drafts/Draft$HandshakeState;");
			// Same dispatch choice as AcceptHandshakeAsClient. The single argument is passed as a
			// JValue built from the handshake object.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.HandshakeState> (JNIEnv.CallObjectMethod  (Handle, id_acceptHandshakeAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.HandshakeState> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "acceptHandshakeAsServer", "(Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;)Lcom/mixpanel/android/java_websocket/drafts/Draft$HandshakeState;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to copyInstance, built on first request and shared by all
		/// instances.
		/// </summary>
		static Delegate cb_copyInstance;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name given in the Register attribute on CopyInstance.
		/// </summary>
		static Delegate GetCopyInstanceHandler ()
		{
			// The Func has only JNIEnv, this and the result, because copyInstance takes no
			// arguments.
			if (cb_copyInstance == null)
				cb_copyInstance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CopyInstance);
			return cb_copyInstance;
		}

		/// <summary>
		/// Java-to-managed entry for copyInstance. Whatever Draft the managed method returns is
		/// handed to Java as a new local reference.
		/// </summary>
		static IntPtr n_CopyInstance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10 __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed override decides which Draft object comes back. This code does not
			// require it to be a new object.
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft __ret = __this.CopyInstance ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java copyInstance, which takes no arguments and returns a Draft.
		/// </summary>
		static IntPtr id_copyInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.drafts']/class[@name='Draft_10']/method[@name='copyInstance' and count(parameter)=0]"
		[Register ("copyInstance", "()Lcom/mixpanel/android/java_websocket/drafts/Draft;", "GetCopyInstanceHandler")]
		public override global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft CopyInstance ()
		{
			// Zero means not yet looked up. The first call stores the ID and later calls skip the
			// lookup.
			if (id_copyInstance == IntPtr.Zero)
				id_copyInstance = JNIEnv.GetMethodID (class_ref, "copyInstance", "()Lcom/mixpanel/android/java_websocket/drafts/Draft;");
			// No arguments, so no JValues are built. The returned reference is taken over by
			// GetObject and presented as a Draft.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (JNIEnv.CallObjectMethod  (Handle, id_copyInstance), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copyInstance", "()Lcom/mixpanel/android/java_websocket/drafts/Draft;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to createBinaryFrame, built once on first request.
		/// </summary>
		static Delegate cb_createBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name in the Register attribute on CreateBinaryFrame.
		/// </summary>
		static Delegate GetCreateBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Handler ()
		{
			if (cb_createBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_ == null)
				cb_createBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_);
			return cb_createBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		}

		/// <summary>
		/// Java-to-managed entry for createBinaryFrame. The Framedata handle becomes an IFramedata,
		/// and the ByteBuffer the managed method returns goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_CreateBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10 __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Only a reference to the returned buffer crosses back to Java. Its contents are not
			// copied here.
			global::Java.Nio.ByteBuffer __ret = __this.CreateBinaryFrame (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java createBinaryFrame, which takes one Framedata and returns a
		/// java.nio.ByteBuffer.
		/// </summary>
		static IntPtr id_createBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.drafts']/class[@name='Draft_10']/method[@name='createBinaryFrame' and count(parameter)=1 and parameter[1][@type='com.mixpanel.android.java_websocket.framing.Framedata']]"
		[Register ("createBinaryFrame", "(Lcom/mixpanel/android/java_websocket/framing/Framedata;)Ljava/nio/ByteBuffer;", "GetCreateBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_Handler")]
		public override global::Java.Nio.ByteBuffer CreateBinaryFrame (global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata p0)
		{
			// Looked up once from class_ref. Later calls on plain Draft_10 objects reuse it.
			if (id_createBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_ == IntPtr.Zero)
				id_createBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_ = JNIEnv.GetMethodID (class_ref, "createBinaryFrame", "(Lcom/mixpanel/android/java_websocket/framing/Framedata;)Ljava/nio/ByteBuffer;");
			// The result is presented as a Java.Nio.ByteBuffer that takes over the returned local
			// reference. Its bytes stay in Java, and the buffer is the one the Java method
			// returned.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallObjectMethod  (Handle, id_createBinaryFrame_Lcom_mixpanel_android_java_websocket_framing_Framedata_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBinaryFrame", "(Lcom/mixpanel/android/java_websocket/framing/Framedata;)Ljava/nio/ByteBuffer;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to the createFrames overload taking a String and a boolean. It
		/// is kept apart from the ByteBuffer overload's delegate because their native signatures
		/// differ.
		/// </summary>
		static Delegate cb_createFrames_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name in the Register attribute on the String overload of
		/// CreateFrames.
		/// </summary>
		static Delegate GetCreateFrames_Ljava_lang_String_ZHandler ()
		{
			// The boolean travels as a C# bool in the delegate shape. Only the string and the
			// result are handles.
			if (cb_createFrames_Ljava_lang_String_Z == null)
				cb_createFrames_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CreateFrames_Ljava_lang_String_Z);
			return cb_createFrames_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Java-to-managed entry for the String overload. GetString reads the Java string into a
		/// managed string and leaves the Java string with the caller because of DoNotTransfer.
		/// </summary>
		static IntPtr n_CreateFrames_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10 __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed method may return any IList. ToLocalJniHandle gives Java a
			// java.util.List reference for it as the return value.
			IList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> __ret = __this.CreateFrames (p0, p1);
			return JavaList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java createFrames taking a String and a boolean and returning a
		/// java.util.List.
		/// </summary>
		static IntPtr id_createFrames_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.drafts']/class[@name='Draft_10']/method[@name='createFrames' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("createFrames", "(Ljava/lang/String;Z)Ljava/util/List;", "GetCreateFrames_Ljava_lang_String_ZHandler")]
		public override unsafe global::System.Collections.Generic.IList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> CreateFrames (string p0, bool p1)
		{
			// Looked up once. The ByteBuffer overload keeps a separate ID because its signature
			// differs.
			if (id_createFrames_Ljava_lang_String_Z == IntPtr.Zero)
				id_createFrames_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "createFrames", "(Ljava/lang/String;Z)Ljava/util/List;");
			// A managed string is not a Java object, so a new Java string is created for the call.
			// Its local reference is released in the finally below, on both return paths and if
			// the call throws. Without that, each call would leave one more local reference
			// behind.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Arguments go into a stack-allocated JValue array because this overload of the
				// call takes a JValue pointer. The memory lives until the method returns, which
				// covers the JNI call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Same dispatch rule as the other methods. JavaList takes over the returned local
				// reference and exposes the java.util.List as IList of IFramedata.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_createFrames_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createFrames", "(Ljava/lang/String;Z)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java method has returned by the time this runs, so the string is no longer
				// needed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java calls to the createFrames overload taking a ByteBuffer and a boolean.
		/// </summary>
		static Delegate cb_createFrames_Ljava_nio_ByteBuffer_Z;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name in the Register attribute on the ByteBuffer overload of
		/// CreateFrames.
		/// </summary>
		static Delegate GetCreateFrames_Ljava_nio_ByteBuffer_ZHandler ()
		{
			if (cb_createFrames_Ljava_nio_ByteBuffer_Z == null)
				cb_createFrames_Ljava_nio_ByteBuffer_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CreateFrames_Ljava_nio_ByteBuffer_Z);
			return cb_createFrames_Ljava_nio_ByteBuffer_Z;
		}

		/// <summary>
		/// Java-to-managed entry for the ByteBuffer overload. The buffer handle is borrowed, not
		/// owned, and the managed result list is returned to Java as a java.util.List reference.
		/// </summary>
		static IntPtr n_CreateFrames_Ljava_nio_ByteBuffer_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10 __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			IList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> __ret = __this.CreateFrames (p0, p1);
			return JavaList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java createFrames taking a ByteBuffer and a boolean and returning a
		/// java.util.List.
		/// </summary>
		static IntPtr id_createFrames_Ljava_nio_ByteBuffer_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.drafts']/class[@name='Draft_10']/method[@name='createFrames' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='boolean']]"
		[Register ("createFrames", "(Ljava/nio/ByteBuffer;Z)Ljava/util/List;", "GetCreateFrames_Ljava_nio_ByteBuffer_ZHandler")]
		public override unsafe global::System.Collections.Generic.IList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> CreateFrames (global::Java.Nio.ByteBuffer p0, bool p1)
		{
			// Separate from the String overload's ID because the JNI signatures differ.
			if (id_createFrames_Ljava_nio_ByteBuffer_Z == IntPtr.Zero)
				id_createFrames_Ljava_nio_ByteBuffer_Z = JNIEnv.GetMethodID (class_ref, "createFrames", "(Ljava/nio/ByteBuffer;Z)Ljava/util/List;");
			// Unlike the String overload, the ByteBuffer is already a Java object. Its handle is
			// passed as it is, so there is no local reference to release afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The returned list is taken over by JavaList, as in the String overload.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_createFrames_Ljava_nio_ByteBuffer_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createFrames", "(Ljava/nio/ByteBuffer;Z)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to getCloseHandshakeType, built once on first request.
		/// </summary>
		static Delegate cb_getCloseHandshakeType;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name in the Register attribute on GetCloseHandshakeType.
		/// </summary>
		static Delegate GetGetCloseHandshakeTypeHandler ()
		{
			if (cb_getCloseHandshakeType == null)
				cb_getCloseHandshakeType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCloseHandshakeType);
			return cb_getCloseHandshakeType;
		}

		/// <summary>
		/// Java-to-managed entry for getCloseHandshakeType. The Draft.CloseHandshakeType chosen by
		/// the managed method is returned as a local reference.
		/// </summary>
		static IntPtr n_GetCloseHandshakeType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10 __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.CloseHandshakeType __ret = __this.GetCloseHandshakeType ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java getCloseHandshakeType, which takes no arguments and returns
		/// Draft$CloseHandshakeType, a type nested in Draft.
		/// </summary>
		static IntPtr id_getCloseHandshakeType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.drafts']/class[@name='Draft_10']/method[@name='getCloseHandshakeType' and count(parameter)=0]"
		[Register ("getCloseHandshakeType", "()Lcom/mixpanel/android/java_websocket/drafts/Draft$CloseHandshakeType;", "GetGetCloseHandshakeTypeHandler")]
		public override global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.CloseHandshakeType GetCloseHandshakeType ()
		{
			// Looked up once, from class_ref.
			if (id_getCloseHandshakeType == IntPtr.Zero)
				id_getCloseHandshakeType = JNIEnv.GetMethodID (class_ref, "getCloseHandshakeType", "()Lcom/mixpanel/android/java_websocket/drafts/Draft$CloseHandshakeType;");
			// No arguments. The returned reference is taken over by GetObject and presented as
			// Draft.CloseHandshakeType.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.CloseHandshakeType> (JNIEnv.CallObjectMethod  (Handle, id_getCloseHandshakeType), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft.CloseHandshakeType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCloseHandshakeType", "()Lcom/mixpanel/android/java_websocket/drafts/Draft$CloseHandshakeType;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to postProcessHandshakeRequestAsClient, built on first request.
		/// </summary>
		static Delegate cb_postProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name in the Register attribute on
		/// PostProcessHandshakeRequestAsClient.
		/// </summary>
		static Delegate GetPostProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_Handler ()
		{
			if (cb_postProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_ == null)
				cb_postProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PostProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_);
			return cb_postProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_;
		}

		/// <summary>
		/// Java-to-managed entry: the builder handle Java passes in is borrowed and converted to
		/// IClientHandshakeBuilder. The managed method's result is converted on its own, so it need
		/// not be the same builder.
		/// </summary>
		static IntPtr n_PostProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10 __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshakeBuilder p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshakeBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshakeBuilder __ret = __this.PostProcessHandshakeRequestAsClient (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java postProcessHandshakeRequestAsClient, which takes a
		/// ClientHandshakeBuilder and returns a ClientHandshakeBuilder.
		/// </summary>
		static IntPtr id_postProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.drafts']/class[@name='Draft_10']/method[@name='postProcessHandshakeRequestAsClient' and count(parameter)=1 and parameter[1][@type='com.mixpanel.android.java_websocket.handshake.ClientHandshakeBuilder']]"
		[Register ("postProcessHandshakeRequestAsClient", "(Lcom/mixpanel/android/java_websocket/handshake/ClientHandshakeBuilder;)Lcom/mixpanel/android/java_websocket/handshake/ClientHandshakeBuilder;", "GetPostProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_Handler")]
		public override global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshakeBuilder PostProcessHandshakeRequestAsClient (global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshakeBuilder p0)
		{
			// Looked up once from class_ref and reused by every later call on plain Draft_10
			// objects.
			if (id_postProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_ == IntPtr.Zero)
				id_postProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_ = JNIEnv.GetMethodID (class_ref, "postProcessHandshakeRequestAsClient", "(Lcom/mixpanel/android/java_websocket/handshake/ClientHandshakeBuilder;)Lcom/mixpanel/android/java_websocket/handshake/ClientHandshakeBuilder;");
			// The builder is passed by reference. Whatever builder the Java method returns is
			// taken over by GetObject as IClientHandshakeBuilder.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshakeBuilder> (JNIEnv.CallObjectMethod  (Handle, id_postProcessHandshakeRequestAsClient_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshakeBuilder_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshakeBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postProcessHandshakeRequestAsClient", "(Lcom/mixpanel/android/java_websocket/handshake/ClientHandshakeBuilder;)Lcom/mixpanel/android/java_websocket/handshake/ClientHandshakeBuilder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to postProcessHandshakeResponseAsServer, built on first request.
		/// </summary>
		static Delegate cb_postProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name in the Register attribute on
		/// PostProcessHandshakeResponseAsServer.
		/// </summary>
		static Delegate GetPostProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_Handler ()
		{
			if (cb_postProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_ == null)
				cb_postProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_);
			return cb_postProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_;
		}

		/// <summary>
		/// Java-to-managed entry: a client handshake and a server builder come in as borrowed
		/// handles. The result goes back as the wider IHandshakeBuilder.
		/// </summary>
		static IntPtr n_PostProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10 __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake p0 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilder p1 = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilder> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakeBuilder __ret = __this.PostProcessHandshakeResponseAsServer (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java postProcessHandshakeResponseAsServer. It takes a ClientHandshake and a
		/// ServerHandshakeBuilder, and its return type, HandshakeBuilder, is wider than the builder
		/// argument's type.
		/// </summary>
		static IntPtr id_postProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.drafts']/class[@name='Draft_10']/method[@name='postProcessHandshakeResponseAsServer' and count(parameter)=2 and parameter[1][@type='com.mixpanel.android.java_websocket.handshake.ClientHandshake'] and parameter[2][@type='com.mixpanel.android.java_websocket.handshake.ServerHandshakeBuilder']]"
		[Register ("postProcessHandshakeResponseAsServer", "(Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;Lcom/mixpanel/android/java_websocket/handshake/ServerHandshakeBuilder;)Lcom/mixpanel/android/java_websocket/handshake/HandshakeBuilder;", "GetPostProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_Handler")]
		public override global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakeBuilder PostProcessHandshakeResponseAsServer (global::Com.Mixpanel.Android.Java_websocket.Handshake.IClientHandshake p0, global::Com.Mixpanel.Android.Java_websocket.Handshake.IServerHandshakeBuilder p1)
		{
			// Looked up once, from class_ref.
			if (id_postProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_ == IntPtr.Zero)
				id_postProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_ = JNIEnv.GetMethodID (class_ref, "postProcessHandshakeResponseAsServer", "(Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;Lcom/mixpanel/android/java_websocket/handshake/ServerHandshakeBuilder;)Lcom/mixpanel/android/java_websocket/handshake/HandshakeBuilder;");
			// Both arguments are passed as JValues. The result is taken over by GetObject and
			// typed only as IHandshakeBuilder, so callers cannot assume the server builder type.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakeBuilder> (JNIEnv.CallObjectMethod  (Handle, id_postProcessHandshakeResponseAsServer_Lcom_mixpanel_android_java_websocket_handshake_ClientHandshake_Lcom_mixpanel_android_java_websocket_handshake_ServerHandshakeBuilder_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakeBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postProcessHandshakeResponseAsServer", "(Lcom/mixpanel/android/java_websocket/handshake/ClientHandshake;Lcom/mixpanel/android/java_websocket/handshake/ServerHandshakeBuilder;)Lcom/mixpanel/android/java_websocket/handshake/HandshakeBuilder;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID of the static Java readVersion, which takes a Handshakedata and returns an
		/// int. It is found with GetStaticMethodID rather than GetMethodID.
		/// </summary>
		static IntPtr id_readVersion_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.drafts']/class[@name='Draft_10']/method[@name='readVersion' and count(parameter)=1 and parameter[1][@type='com.mixpanel.android.java_websocket.handshake.Handshakedata']]"
		[Register ("readVersion", "(Lcom/mixpanel/android/java_websocket/handshake/Handshakedata;)I", "")]
		public static unsafe int ReadVersion (global::Com.Mixpanel.Android.Java_websocket.Handshake.IHandshakedata p0)
		{
			// Static, so there is no instance, no ThresholdType check and no nonvirtual path. The
			// Register attribute names no handler, so the Java readVersion always runs and is
			// never routed into managed code.
			if (id_readVersion_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_ == IntPtr.Zero)
				id_readVersion_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_ = JNIEnv.GetStaticMethodID (class_ref, "readVersion", "(Lcom/mixpanel/android/java_websocket/handshake/Handshakedata;)I");
			// One-slot stack array holding the single argument for the static call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				// The int comes back as a C# int, with no handle to take over or release.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_readVersion_Lcom_mixpanel_android_java_websocket_handshake_Handshakedata_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to reset. It is an Action because reset returns nothing.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name in the Register attribute on Reset.
		/// </summary>
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Java-to-managed entry for reset: it only finds the managed object for the Java one and
		/// calls its Reset, which may be an override.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10 __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java reset, which takes no arguments and returns void.
		/// </summary>
		static IntPtr id_reset;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.drafts']/class[@name='Draft_10']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public override void Reset ()
		{
			// Looked up once from class_ref.
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			// Void calls follow the same rule as the object-returning ones. A plain Draft_10 uses
			// CallVoidMethod; a managed subclass calls the Draft_10 implementation nonvirtually,
			// so base.Reset() from an override does not loop back.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_reset);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls to translateFrame, built once on first request.
		/// </summary>
		static Delegate cb_translateFrame_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name in the Register attribute on TranslateFrame.
		/// </summary>
		static Delegate GetTranslateFrame_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_translateFrame_Ljava_nio_ByteBuffer_ == null)
				cb_translateFrame_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TranslateFrame_Ljava_nio_ByteBuffer_);
			return cb_translateFrame_Ljava_nio_ByteBuffer_;
		}

		/// <summary>
		/// Java-to-managed entry for translateFrame. The buffer handle is borrowed, and the managed
		/// list of frames is returned as a java.util.List reference.
		/// </summary>
		static IntPtr n_TranslateFrame_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10 __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			IList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> __ret = __this.TranslateFrame (p0);
			return JavaList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java translateFrame, which takes a ByteBuffer and returns a java.util.List
		/// of Framedata.
		/// </summary>
		static IntPtr id_translateFrame_Ljava_nio_ByteBuffer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.drafts']/class[@name='Draft_10']/method[@name='translateFrame' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("translateFrame", "(Ljava/nio/ByteBuffer;)Ljava/util/List;", "GetTranslateFrame_Ljava_nio_ByteBuffer_Handler")]
		public override unsafe global::System.Collections.Generic.IList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> TranslateFrame (global::Java.Nio.ByteBuffer p0)
		{
			// Looked up once from class_ref.
			if (id_translateFrame_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_translateFrame_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "translateFrame", "(Ljava/nio/ByteBuffer;)Ljava/util/List;");
			// The buffer is already a Java object, so its handle goes straight into the one-slot
			// argument array with nothing to release.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as the other methods. JavaList takes over the returned list
			// reference.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_translateFrame_Ljava_nio_ByteBuffer_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "translateFrame", "(Ljava/nio/ByteBuffer;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java calls to translateSingleFrame, built on first request.
		/// </summary>
		static Delegate cb_translateSingleFrame_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name in the Register attribute on TranslateSingleFrame.
		/// </summary>
		static Delegate GetTranslateSingleFrame_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_translateSingleFrame_Ljava_nio_ByteBuffer_ == null)
				cb_translateSingleFrame_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TranslateSingleFrame_Ljava_nio_ByteBuffer_);
			return cb_translateSingleFrame_Ljava_nio_ByteBuffer_;
		}

		/// <summary>
		/// Java-to-managed entry for translateSingleFrame: one borrowed buffer handle in, one
		/// Framedata reference out.
		/// </summary>
		static IntPtr n_TranslateSingleFrame_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10 __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata __ret = __this.TranslateSingleFrame (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of Java translateSingleFrame, which takes a ByteBuffer and returns a single
		/// Framedata. The method is declared virtual here rather than override, so it is introduced
		/// on Draft_10 and managed subclasses can override it from this point.
		/// </summary>
		static IntPtr id_translateSingleFrame_Ljava_nio_ByteBuffer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.drafts']/class[@name='Draft_10']/method[@name='translateSingleFrame' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register ("translateSingleFrame", "(Ljava/nio/ByteBuffer;)Lcom/mixpanel/android/java_websocket/framing/Framedata;", "GetTranslateSingleFrame_Ljava_nio_ByteBuffer_Handler")]
		public virtual unsafe global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata TranslateSingleFrame (global::Java.Nio.ByteBuffer p0)
		{
			// Looked up once from class_ref.
			if (id_translateSingleFrame_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
				id_translateSingleFrame_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "translateSingleFrame", "(Ljava/nio/ByteBuffer;)Lcom/mixpanel/android/java_websocket/framing/Framedata;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned reference is taken over by GetObject and presented as IFramedata.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> (JNIEnv.CallObjectMethod  (Handle, id_translateSingleFrame_Ljava_nio_ByteBuffer_, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Framing.IFramedata> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "translateSingleFrame", "(Ljava/nio/ByteBuffer;)Lcom/mixpanel/android/java_websocket/framing/Framedata;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mixpanel.android.java_websocket.drafts']/class[@name='Draft_10.IncompleteException']"
		[global::Android.Runtime.Register ("com/mixpanel/android/java_websocket/drafts/Draft_10$IncompleteException", DoNotGenerateAcw=true)]
		public class IncompleteException : global::Java.Lang.Throwable {
			/// <summary>
			/// Class handle for the nested Java class Draft_10$IncompleteException. It is separate
			/// from the outer class's handle, and new hides the one inherited from Throwable.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Lookups for the exception's constructor and getPreferedSize resolve against this
			/// class, not against Draft_10.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mixpanel/android/java_websocket/drafts/Draft_10$IncompleteException", ref java_class_handle);
				}
			}

			/// <summary>
			/// Same role as the outer class's ThresholdClass: it is the class called nonvirtually
			/// when the runtime type is a managed subclass of the exception.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in PreferedSize to choose between virtual and nonvirtual
			/// calls.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IncompleteException); }
			}

			/// <summary>
			/// Binds to an existing Java exception object, for example one thrown by Java and
			/// caught in managed code. No new Java object is created.
			/// </summary>
			protected IncompleteException (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the Java constructor taking a Draft_10 and an int. The Draft_10
			/// parameter is the enclosing instance that this nested Java class needs.
			/// </summary>
			static IntPtr id_ctor_Lcom_mixpanel_android_java_websocket_drafts_Draft_10_I;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mixpanel.android.java_websocket.drafts']/class[@name='Draft_10.IncompleteException']/constructor[@name='Draft_10.IncompleteException' and count(parameter)=2 and parameter[1][@type='com.mixpanel.android.java_websocket.drafts.Draft_10'] and parameter[2][@type='int']]"
			[Register (".ctor", "(Lcom/mixpanel/android/java_websocket/drafts/Draft_10;I)V", "")]
			public unsafe IncompleteException (global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10 __self, int p1) : 
					base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early exit as Draft_10's constructor: an already bound handle means the
				// Java object exists.
				if (Handle != IntPtr.Zero)
					return;

				// Both arguments are packed before the type check, so either creation path below
				// passes the same values. __self supplies the enclosing Draft_10 and p1 the int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p1);

				// Subclass path: the JNI signature is built at run time from the type enclosing
				// the runtime type. For a subclass nested in Draft_10 it becomes
				// "(Lcom/mixpanel/android/java_websocket/drafts/Draft_10;I)V", the same as the
				// fixed signature below.
				if (GetType () != typeof (IncompleteException)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Finishing needs the same signature and arguments used to start, so the
					// string is built the same way again.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";I)V", __args);
					return;
				}

				// Plain IncompleteException path: the constructor ID is looked up once and reused.
				if (id_ctor_Lcom_mixpanel_android_java_websocket_drafts_Draft_10_I == IntPtr.Zero)
					id_ctor_Lcom_mixpanel_android_java_websocket_drafts_Draft_10_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/mixpanel/android/java_websocket/drafts/Draft_10;I)V");
				// The exception takes over the new Java object's local reference, as in Draft_10's
				// constructor.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_mixpanel_android_java_websocket_drafts_Draft_10_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_mixpanel_android_java_websocket_drafts_Draft_10_I, __args);
			}

			/// <summary>
			/// Delegate for Java calls to getPreferedSize on an exception whose class is a managed
			/// subclass.
			/// </summary>
			static Delegate cb_getPreferedSize;
#pragma warning disable 0169
			/// <summary>
			/// Reached through the name in the Register attribute on the PreferedSize getter.
			/// </summary>
			static Delegate GetGetPreferedSizeHandler ()
			{
				if (cb_getPreferedSize == null)
					cb_getPreferedSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPreferedSize);
				return cb_getPreferedSize;
			}

			/// <summary>
			/// Returns the managed property's value to Java as a plain int, so there is no handle
			/// to convert.
			/// </summary>
			static int n_GetPreferedSize (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10.IncompleteException __this = global::Java.Lang.Object.GetObject<global::Com.Mixpanel.Android.Java_websocket.Drafts.Draft_10.IncompleteException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PreferedSize;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of Java getPreferedSize, which takes no arguments and returns an int.
			/// </summary>
			static IntPtr id_getPreferedSize;
			/// <summary>
			/// Read-only property backed by Java getPreferedSize. Each read calls into Java; only
			/// the method ID is kept on the managed side.
			/// </summary>
			public virtual int PreferedSize {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.mixpanel.android.java_websocket.drafts']/class[@name='Draft_10.IncompleteException']/method[@name='getPreferedSize' and count(parameter)=0]"
				[Register ("getPreferedSize", "()I", "GetGetPreferedSizeHandler")]
				get {
			// Looked up once from the exception's own class handle.
			if (id_getPreferedSize == IntPtr.Zero)
				id_getPreferedSize = JNIEnv.GetMethodID (class_ref, "getPreferedSize", "()I");
			// Same dispatch choice as the outer class's methods. The int comes back directly from
			// CallIntMethod or CallNonvirtualIntMethod.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getPreferedSize);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreferedSize", "()I"));
				}
			}
		}
	}
}

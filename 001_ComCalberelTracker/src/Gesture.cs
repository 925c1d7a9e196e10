/*
 * Exposes the Java gesture-tracking object of the AT Internet Tracker SDK to C#, and lets Java
 * call back into C# overrides. Each public member first resolves its JNI method ID against the
 * cached class reference. It then calls Java virtually when the instance is exactly Gesture, or
 * non-virtually on the Java class when it is a managed subclass. Each Java method also has a
 * static handler getter and an n_ callback, which Java uses to reach a managed override by turning
 * the raw receiver pointer back into its managed peer. All instances share the static ID and
 * delegate caches, which start empty and are filled on first use. The nested Action enum reads its
 * constants from Java static fields.
 */
using System;
using Android.Runtime;
using Com.Calberel.Tracker;

namespace Com.Calberel.Tracker {
	/// <summary>
	/// <para>This class provides optimized methods for Gesture traffic sending.</para>      
	/// </summary>
	/// <java-name>
	/// com/calberel/tracker/Gesture
	/// </java-name>
	[global::Android.Runtime.Register ("com/calberel/tracker/Gesture", DoNotGenerateAcw=true)]
	public partial class Gesture : global::Com.Calberel.Tracker.BusinessObject {

		/// <summary>
		/// Holds the global JNI class reference once FindClass has resolved it, and stays
		/// IntPtr.Zero until class_ref is first read.
		/// </summary>
		internal new 	static IntPtr java_class_handle;
		/// <summary>
		/// Resolves com/calberel/tracker/Gesture on first access and reuses the cached handle
		/// after that. Every method-ID lookup in this class goes through it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/Gesture", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base peer which Java class owns these methods, so non-virtual calls made for
		/// subclasses land on the Java Gesture implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this with GetType(). Equal means a plain Gesture; anything else
		/// means a managed subclass, which switches the member to the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Gesture); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value says whether this wrapper takes over
		/// the JNI reference or only borrows it.
		/// </summary>
		protected Gesture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each cb_ field caches the delegate Java calls for an override, and each id_ field caches
		/// a JNI method ID. They start null or zero, are filled on first use, and are then reused
		/// by every instance.
		/// </summary>
		static Delegate cb_getLevel2;
		static IntPtr id_getLevel2;
		static Delegate cb_getName;
		static IntPtr id_getName;
		static Delegate cb_getAction;
		static IntPtr id_getAction;
		static Delegate cb_sendDownload;
		static IntPtr id_sendDownload;
		static Delegate cb_sendExit;
		static IntPtr id_sendExit;
		static Delegate cb_sendNavigation;
		static IntPtr id_sendNavigation;
		static Delegate cb_sendSearch;
		static IntPtr id_sendSearch;
		static Delegate cb_sendTouch;
		static IntPtr id_sendTouch;
		static Delegate cb_setAction_Lcom_calberel_tracker_Gesture_Action_;
		static IntPtr id_setAction_Lcom_calberel_tracker_Gesture_Action_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Gesture']/method[@name='setAction' and count(parameter)=1 and parameter[1][@type='com.calberel.tracker.Gesture.Action']]"
		[Register ("setAction", "(Lcom/calberel/tracker/Gesture$Action;)Lcom/calberel/tracker/Gesture;", "GetSetAction_Lcom_calberel_tracker_Gesture_Action_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Gesture SetAction (global::Com.Calberel.Tracker.Gesture.Action p0)
		{
			if (id_setAction_Lcom_calberel_tracker_Gesture_Action_ == IntPtr.Zero)
				id_setAction_Lcom_calberel_tracker_Gesture_Action_ = JNIEnv.GetMethodID (class_ref, "setAction", "(Lcom/calberel/tracker/Gesture$Action;)Lcom/calberel/tracker/Gesture;");
			global::Com.Calberel.Tracker.Gesture __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (JNIEnv.CallObjectMethod (Handle, id_setAction_Lcom_calberel_tracker_Gesture_Action_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAction", "(Lcom/calberel/tracker/Gesture$Action;)Lcom/calberel/tracker/Gesture;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}
		static Delegate cb_setLevel2_I;
		static IntPtr id_setLevel2_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Gesture']/method[@name='setLevel2' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLevel2", "(I)Lcom/calberel/tracker/Gesture;", "GetSetLevel2_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Gesture SetLevel2 (int p0)
		{
			if (id_setLevel2_I == IntPtr.Zero)
				id_setLevel2_I = JNIEnv.GetMethodID (class_ref, "setLevel2", "(I)Lcom/calberel/tracker/Gesture;");
			global::Com.Calberel.Tracker.Gesture __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (JNIEnv.CallObjectMethod (Handle, id_setLevel2_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLevel2", "(I)Lcom/calberel/tracker/Gesture;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}

		/// <summary>
		/// Named in the Register attribute on Level2. The runtime asks for it when a managed
		/// subclass overrides the getter, and the delegate is built only on the first request.
		/// </summary>
		static Delegate GetGetLevel2Handler ()
		{
			if (cb_getLevel2 == null) {
				cb_getLevel2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLevel2);
			}
			return cb_getLevel2;
		}

		/// <summary>
		/// Java calls this for an overriding subclass. The receiver pointer is mapped back to its
		/// managed peer with DoNotTransfer, because the reference belongs to the Java caller. The
		/// managed Level2 value is then returned as the Java int.
		/// </summary>
		static int n_GetLevel2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Level2;
		}


		/// <summary>
		/// Reads the sub-section level held by the Java object; the "()I" signature means Java
		/// returns a plain int, so no object conversion is needed.
		/// </summary>
		public virtual int Level2 {
			[global::Android.Runtime.Register ("getLevel2", "()I", "GetGetLevel2Handler")]
			get {
				if (id_getLevel2 == IntPtr.Zero)
					id_getLevel2 = JNIEnv.GetMethodID (class_ref, "getLevel2", "()I");
				// For an exact Gesture this is a virtual call through the cached ID. For a
				// subclass it is a non-virtual call on the Java class, so an override that reads
				// base.Level2 gets Java's value instead of being dispatched back into itself. That
				// path looks the method ID up again on every call.
				if (GetType () == ThresholdType)
					try {
						return JNIEnv.CallIntMethod  (Handle, id_getLevel2);
					} finally {
					}
				else
					try {
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLevel2", "()I"));
					} finally {
					}
				}
		}

		/// <summary>
		/// Same lazy pattern as GetGetLevel2Handler, but the delegate returns an IntPtr because
		/// Java expects a string reference back.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null) {
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			}
			return cb_getName;
		}

		/// <summary>
		/// Bridges like n_GetLevel2, but the managed string is turned into a new Java string, and
		/// its local reference is what Java receives.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}


		public virtual unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					try {
						// TransferLocalRef lets GetString release the local reference to the Java
						// string after converting it to a managed string.
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				else
					try {
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
		}

		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null) {
				cb_getAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAction);
			}
			return cb_getAction;
		}

		/// <summary>
		/// ToLocalJniHandle hands Java a local reference to the underlying Java object of the
		/// Action returned by the managed override.
		/// </summary>
		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAction ());
		}

		[global::Android.Runtime.Register ("getAction", "()Lcom/calberel/tracker/Gesture$Action;", "GetGetActionHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Gesture.Action GetAction ()
		{
			// Same shape as the Name getter, but the result is a Java enum object rather than a
			// string.
			if (id_getAction == IntPtr.Zero)
				id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()Lcom/calberel/tracker/Gesture$Action;");
			if (GetType () == ThresholdType)
				try {
					// Wraps the returned enum object as a managed Action and takes over the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture.Action> (JNIEnv.CallObjectMethod  (Handle, id_getAction), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			else
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture.Action> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAction", "()Lcom/calberel/tracker/Gesture$Action;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		static Delegate GetSendDownloadHandler ()
		{
			if (cb_sendDownload == null) {
				cb_sendDownload = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendDownload);
			}
			return cb_sendDownload;
		}

		/// <summary>
		/// Lets Java reach a managed override of SendDownload. The exit, navigation, search and
		/// touch callbacks below follow the same pattern, with no arguments and no result.
		/// </summary>
		static void n_SendDownload (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendDownload ();
		}

		[global::Android.Runtime.Register ("sendDownload", "()V", "GetSendDownloadHandler")]
		public virtual unsafe void SendDownload ()
		{
			// All five send methods share one shape. Each resolves its ()V method once, then calls
			// it virtually for a plain Gesture or non-virtually on the Java class for a subclass.
			// Nothing is returned to C#.
			if (id_sendDownload == IntPtr.Zero)
				id_sendDownload = JNIEnv.GetMethodID (class_ref, "sendDownload", "()V");
			if (GetType () == ThresholdType) {
				try {
					JNIEnv.CallVoidMethod  (Handle, id_sendDownload);
				} finally {
				}
			}
			else {
				try {
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendDownload", "()V"));
				} finally {
				}
			}
		}

		static Delegate GetSendExitHandler ()
		{
			if (cb_sendExit == null) {
				cb_sendExit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendExit);
			}
			return cb_sendExit;
		}

		static void n_SendExit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendExit ();
		}

		[global::Android.Runtime.Register ("sendExit", "()V", "GetSendExitHandler")]
		public virtual unsafe void SendExit ()
		{
			// Reports an exit gesture through Java's sendExit, with the same virtual/non-virtual
			// split as SendDownload.
			if (id_sendExit == IntPtr.Zero)
				id_sendExit = JNIEnv.GetMethodID (class_ref, "sendExit", "()V");
			if (GetType () == ThresholdType) {
				try {
					JNIEnv.CallVoidMethod  (Handle, id_sendExit);
				} finally {
				}
			}
			else {
				try {
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendExit", "()V"));
				} finally {
				}
			}
		}

		static Delegate GetSendNavigationHandler ()
		{
			if (cb_sendNavigation == null) {
				cb_sendNavigation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendNavigation);
			}
			return cb_sendNavigation;
		}

		static void n_SendNavigation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendNavigation ();
		}

		[global::Android.Runtime.Register ("sendNavigation", "()V", "GetSendNavigationHandler")]
		public virtual unsafe void SendNavigation ()
		{
			// Reports a navigation gesture through Java's sendNavigation.
			if (id_sendNavigation == IntPtr.Zero)
				id_sendNavigation = JNIEnv.GetMethodID (class_ref, "sendNavigation", "()V");
			if (GetType () == ThresholdType) {
				try {
					JNIEnv.CallVoidMethod  (Handle, id_sendNavigation);
				} finally {
				}
			}
			else {
				try {
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendNavigation", "()V"));
				} finally {
				}
			}
		}

		static Delegate GetSendSearchHandler ()
		{
			if (cb_sendSearch == null) {
				cb_sendSearch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendSearch);
			}
			return cb_sendSearch;
		}

		static void n_SendSearch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendSearch ();
		}

		[global::Android.Runtime.Register ("sendSearch", "()V", "GetSendSearchHandler")]
		public virtual unsafe void SendSearch ()
		{
			// Reports an internal-search gesture through Java's sendSearch.
			if (id_sendSearch == IntPtr.Zero)
				id_sendSearch = JNIEnv.GetMethodID (class_ref, "sendSearch", "()V");
			if (GetType () == ThresholdType) {
				try {
					JNIEnv.CallVoidMethod  (Handle, id_sendSearch);
				} finally {
				}
			}
			else {
				try {
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendSearch", "()V"));
				} finally {
				}
			}
		}

		static Delegate GetSendTouchHandler ()
		{
			if (cb_sendTouch == null) {
				cb_sendTouch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendTouch);
			}
			return cb_sendTouch;
		}

		static void n_SendTouch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendTouch ();
		}

		[global::Android.Runtime.Register ("sendTouch", "()V", "GetSendTouchHandler")]
		public virtual unsafe void SendTouch ()
		{
			// Reports a touch gesture through Java's sendTouch.
			if (id_sendTouch == IntPtr.Zero)
				id_sendTouch = JNIEnv.GetMethodID (class_ref, "sendTouch", "()V");
			if (GetType () == ThresholdType) {
				try {
					JNIEnv.CallVoidMethod  (Handle, id_sendTouch);
				} finally {
				}
			}
			else {
				try {
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendTouch", "()V"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Java's setAction takes an Action and returns a Gesture, so the delegate is a Func whose
		/// last IntPtr is the returned object reference.
		/// </summary>
		static Delegate GetSetAction_Lcom_calberel_tracker_Gesture_Action_Handler ()
		{
			if (cb_setAction_Lcom_calberel_tracker_Gesture_Action_ == null) {
				cb_setAction_Lcom_calberel_tracker_Gesture_Action_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAction_Lcom_calberel_tracker_Gesture_Action_);
			}
			return cb_setAction_Lcom_calberel_tracker_Gesture_Action_;
		}

		/// <summary>
		/// Maps both the receiver and the Action argument to managed peers without taking
		/// ownership, then calls the managed SetAction. The returned Gesture goes back to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_SetAction_Lcom_calberel_tracker_Gesture_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calberel.Tracker.Gesture.Action p0 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture.Action> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Calberel.Tracker.Gesture __ret = __this.SetAction (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		static Delegate GetSetLevel2_IHandler ()
		{
			if (cb_setLevel2_I == null) {
				cb_setLevel2_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetLevel2_I);
			}
			return cb_setLevel2_I;
		}

		/// <summary>
		/// Works like the setAction bridge, but the level arrives as a plain int and needs no
		/// conversion.
		/// </summary>
		static IntPtr n_SetLevel2_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calberel.Tracker.Gesture __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calberel.Tracker.Gesture __ret = __this.SetLevel2 (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <java-name>
		/// com/calberel/tracker/Gesture$Action
		/// </java-name>
		[global::Android.Runtime.Register ("com/calberel/tracker/Gesture$Action", DoNotGenerateAcw=true)]
		public sealed class Action : global::Java.Lang.Enum {

			/// <summary>
			/// A separate cache from the outer class's java_class_handle. The new modifier hides
			/// the inherited member so the enum resolves its own Java class, Gesture$Action.
			/// </summary>
			internal new 	static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/calberel/tracker/Gesture$Action", ref java_class_handle);
				}
			}

			/// <summary>
			/// Lets the base peer use the enum's own class rather than Gesture when it resolves the
			/// JNI class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Action); }
			}

			/// <summary>
			/// Internal, so C# code gets Action values only through the static properties or Values
			/// and never constructs them.
			/// </summary>
			internal Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Each constant getter resolves its field ID once, but reads the Java static field on
			/// every access and wraps the returned local reference as a managed Action.
			/// </summary>
			[global::Android.Runtime.Register ("Download")]
			public static global::Com.Calberel.Tracker.Gesture.Action Download {
				get {
					if (Download_jfieldId == IntPtr.Zero)
						Download_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Download", "Lcom/calberel/tracker/Gesture$Action;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Download_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture.Action> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("Exit")]
			public static global::Com.Calberel.Tracker.Gesture.Action Exit {
				get {
					if (Exit_jfieldId == IntPtr.Zero)
						Exit_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Exit", "Lcom/calberel/tracker/Gesture$Action;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Exit_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture.Action> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("InternalSearch")]
			public static global::Com.Calberel.Tracker.Gesture.Action InternalSearch {
				get {
					if (InternalSearch_jfieldId == IntPtr.Zero)
						InternalSearch_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "InternalSearch", "Lcom/calberel/tracker/Gesture$Action;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, InternalSearch_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture.Action> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("Navigate")]
			public static global::Com.Calberel.Tracker.Gesture.Action Navigate {
				get {
					if (Navigate_jfieldId == IntPtr.Zero)
						Navigate_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Navigate", "Lcom/calberel/tracker/Gesture$Action;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Navigate_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture.Action> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("Touch")]
			public static global::Com.Calberel.Tracker.Gesture.Action Touch {
				get {
					if (Touch_jfieldId == IntPtr.Zero)
						Touch_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Touch", "Lcom/calberel/tracker/Gesture$Action;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Touch_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gesture.Action> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field IDs for the five constants. Each stays zero until its property is first read.
			/// </summary>
			static IntPtr Download_jfieldId;

			static IntPtr Exit_jfieldId;

			static IntPtr InternalSearch_jfieldId;

			static IntPtr Navigate_jfieldId;

			static IntPtr Touch_jfieldId;
			static IntPtr id_stringValue;
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;

			/// <summary>
			/// Returns the string that Java's stringValue() gives for this constant. Unlike the
			/// Gesture members, it always calls virtually, because Action is sealed and cannot have
			/// managed subclasses.
			/// </summary>
			[global::Android.Runtime.Register ("stringValue", "()Ljava/lang/String;", "")]
			public unsafe string StringValue ()
			{
				if (id_stringValue == IntPtr.Zero)
					id_stringValue = JNIEnv.GetMethodID (class_ref, "stringValue", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_stringValue), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Calls Java's static values() and converts the returned Java array into a managed
			/// Action array, in Java declaration order. TransferLocalRef releases the local array
			/// reference afterwards.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/calberel/tracker/Gesture$Action;", "")]
			public static unsafe global::Com.Calberel.Tracker.Gesture.Action[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/calberel/tracker/Gesture$Action;");
				try {
					return (global::Com.Calberel.Tracker.Gesture.Action[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Calberel.Tracker.Gesture.Action));
				} finally {
				}
			}

		}
	}
}

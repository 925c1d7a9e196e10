/*
 * Exposes a Java screen object to managed code, and lets managed subclasses override its members
 * for Java callers. Each getter and SendView caches its JNI method ID in a static field on first
 * use and calls into Java on the object's Handle. It makes a virtual call for an object that is
 * exactly Screen, and a nonvirtual call on Screen's own Java class for a subclass. In the other
 * direction, each member has a lazily built delegate, named in its Register attribute, that wraps
 * an n_ method. Java calls that method, which finds the managed peer and runs its property or
 * setter, converting strings and objects to and from JNI references. The class reference, method
 * IDs and delegates are all static and shared by every instance.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']"
	[global::Android.Runtime.Register ("com/calberel/tracker/Screen", DoNotGenerateAcw=true)]
	public partial class Screen : global::Com.Calberel.Tracker.AbstractScreen {
		/// <summary>
		/// Holds Screen's Java class reference once class_ref has looked it up, and stays
		/// IntPtr.Zero until then. new hides the inherited member of the same name, so Screen keeps
		/// a reference to its own Java class rather than the base class's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks the class up by its JNI name only while java_class_handle is still zero, then
		/// returns the cached value. Every method ID lookup below goes through it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/Screen", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether this wrapper takes over
		/// the passed reference or leaves it with the caller.
		/// </summary>
		protected Screen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Used as the target of the nonvirtual calls when the instance is a managed subclass. It
		/// is always Screen's own class, never the subclass's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every call below compares this with GetType(). Equality means the object is exactly
		/// Screen, so a plain virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Screen); }
		}

		/// <summary>
		/// Built once and reused; it stays null until the runtime asks for it through
		/// GetGetChapter1Handler.
		/// </summary>
		static Delegate cb_getChapter1;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Chapter1, so it is reached by that name rather than
		/// by a direct call, which is why the unused-member warning is switched off around it.
		/// </summary>
		static Delegate GetGetChapter1Handler ()
		{
			// Only the first request creates the delegate; later requests return the same
			// instance.
			if (cb_getChapter1 == null)
				cb_getChapter1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChapter1);
			return cb_getChapter1;
		}

		/// <summary>
		/// Java reaches this when getChapter1 runs on an object whose managed peer overrides
		/// Chapter1. It finds the peer and reads the managed property, so the override's value is
		/// what Java sees.
		/// </summary>
		static IntPtr n_GetChapter1 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's reference to this object alone; it still belongs
			// to the Java side.
			global::Com.Calberel.Tracker.Screen __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new Java string from the managed value, and that reference is what
			// the Java caller receives.
			return JNIEnv.NewString (__this.Chapter1);
		}
		#pragma warning restore 0169

		static IntPtr id_getChapter1;
		public override unsafe string Chapter1 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='getChapter1' and count(parameter)=0]"
			[Register ("getChapter1", "()Ljava/lang/String;", "GetGetChapter1Handler")]
			get {
				// Looked up once on Screen's class and shared by all instances; only the virtual
				// branch uses this cached ID.
				if (id_getChapter1 == IntPtr.Zero)
					id_getChapter1 = JNIEnv.GetMethodID (class_ref, "getChapter1", "()Ljava/lang/String;");
				try {

					// A managed subclass must not call virtually here. A virtual call would reach
					// the subclass's Java override, which routes back through n_GetChapter1 into
					// the managed override, so an override calling base.Chapter1 would recurse
					// without end. The nonvirtual branch looks its method ID up again on every
					// call.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getChapter1), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChapter1", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getChapter2;
		#pragma warning disable 0169
		static Delegate GetGetChapter2Handler ()
		{
			if (cb_getChapter2 == null)
				cb_getChapter2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChapter2);
			return cb_getChapter2;
		}

		/// <summary>
		/// Same route as n_GetChapter1, but it reads Chapter2 from the managed peer.
		/// </summary>
		static IntPtr n_GetChapter2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Screen __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Chapter2);
		}
		#pragma warning restore 0169

		static IntPtr id_getChapter2;
		public override unsafe string Chapter2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='getChapter2' and count(parameter)=0]"
			[Register ("getChapter2", "()Ljava/lang/String;", "GetGetChapter2Handler")]
			get {
				// Cached on first read like id_getChapter1, so a second Screen instance reuses the
				// same ID.
				if (id_getChapter2 == IntPtr.Zero)
					id_getChapter2 = JNIEnv.GetMethodID (class_ref, "getChapter2", "()Ljava/lang/String;");
				try {

					// Same exact-type test: Screen itself dispatches virtually, while a subclass
					// gets Screen's Java getChapter2 nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getChapter2), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChapter2", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getChapter3;
		#pragma warning disable 0169
		static Delegate GetGetChapter3Handler ()
		{
			if (cb_getChapter3 == null)
				cb_getChapter3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChapter3);
			return cb_getChapter3;
		}

		/// <summary>
		/// Same route as n_GetChapter1, but it reads Chapter3.
		/// </summary>
		static IntPtr n_GetChapter3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Screen __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Chapter3);
		}
		#pragma warning restore 0169

		static IntPtr id_getChapter3;
		public override unsafe string Chapter3 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='getChapter3' and count(parameter)=0]"
			[Register ("getChapter3", "()Ljava/lang/String;", "GetGetChapter3Handler")]
			get {
				if (id_getChapter3 == IntPtr.Zero)
					id_getChapter3 = JNIEnv.GetMethodID (class_ref, "getChapter3", "()Ljava/lang/String;");
				try {

					// The choice between virtual and nonvirtual follows the same exact-type rule
					// as Chapter1.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getChapter3), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChapter3", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isBasketScreen;
		#pragma warning disable 0169
		static Delegate GetIsBasketScreenHandler ()
		{
			if (cb_isBasketScreen == null)
				cb_isBasketScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBasketScreen);
			return cb_isBasketScreen;
		}

		/// <summary>
		/// Returns the managed flag as it is; a bool needs no JNI reference conversion, unlike the
		/// string getters.
		/// </summary>
		static bool n_IsBasketScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Screen __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBasketScreen;
		}
		#pragma warning restore 0169

		static IntPtr id_isBasketScreen;
		public override unsafe bool IsBasketScreen {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='isBasketScreen' and count(parameter)=0]"
			[Register ("isBasketScreen", "()Z", "GetIsBasketScreenHandler")]
			get {
				if (id_isBasketScreen == IntPtr.Zero)
					id_isBasketScreen = JNIEnv.GetMethodID (class_ref, "isBasketScreen", "()Z");
				try {

					// CallBooleanMethod returns the value itself, so unlike the string getters
					// there is no local reference to release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isBasketScreen);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBasketScreen", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_getLevel2;
		#pragma warning disable 0169
		static Delegate GetGetLevel2Handler ()
		{
			if (cb_getLevel2 == null)
				cb_getLevel2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLevel2);
			return cb_getLevel2;
		}

		/// <summary>
		/// The int passes through unchanged: an override returning 3 gives the Java caller 3.
		/// </summary>
		static int n_GetLevel2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Screen __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Level2;
		}
		#pragma warning restore 0169

		static IntPtr id_getLevel2;
		public override unsafe int Level2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='getLevel2' and count(parameter)=0]"
			[Register ("getLevel2", "()I", "GetGetLevel2Handler")]
			get {
				if (id_getLevel2 == IntPtr.Zero)
					id_getLevel2 = JNIEnv.GetMethodID (class_ref, "getLevel2", "()I");
				try {

					// A primitive result, so it is returned directly from either branch.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getLevel2);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLevel2", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getName;
		#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Same route as the chapter callbacks, reading Name and returning a new Java string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Screen __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
		#pragma warning restore 0169

		static IntPtr id_getName;
		public override unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// Cached on first use; the nonvirtual branch below does its own lookup each time.
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				try {

					// TransferLocalRef releases the returned string reference after conversion, as
					// in the chapter getters.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getAction;
		#pragma warning disable 0169
		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAction);
			return cb_getAction;
		}

		/// <summary>
		/// Runs the managed GetAction, including any override, and hands its result to Java as a
		/// new local JNI reference.
		/// </summary>
		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Screen __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAction ());
		}
		#pragma warning restore 0169

		static IntPtr id_getAction;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='getAction' and count(parameter)=0]"
		[Register ("getAction", "()Lcom/calberel/tracker/AbstractScreen$Action;", "GetGetActionHandler")]
		public override unsafe global::Com.Calberel.Tracker.AbstractScreen.Action GetAction ()
		{
			// The JNI signature names the nested Java type AbstractScreen$Action, which is how the
			// Java side spells the nested AbstractScreen.Action class.
			if (id_getAction == IntPtr.Zero)
				id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()Lcom/calberel/tracker/AbstractScreen$Action;");
			try {

				// GetObject wraps the returned Java Action as a managed AbstractScreen.Action and,
				// through TransferLocalRef, takes over the local reference the call returned.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.AbstractScreen.Action> (JNIEnv.CallObjectMethod (Handle, id_getAction), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.AbstractScreen.Action> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAction", "()Lcom/calberel/tracker/AbstractScreen$Action;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_sendView;
		#pragma warning disable 0169
		static Delegate GetSendViewHandler ()
		{
			if (cb_sendView == null)
				cb_sendView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendView);
			return cb_sendView;
		}

		/// <summary>
		/// Lets Java's sendView run the managed SendView, including any override; nothing is
		/// returned to Java.
		/// </summary>
		static void n_SendView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Screen __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendView ();
		}
		#pragma warning restore 0169

		static IntPtr id_sendView;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='sendView' and count(parameter)=0]"
		[Register ("sendView", "()V", "GetSendViewHandler")]
		public override unsafe void SendView ()
		{
			// The ID for sendView with no arguments and a void result is cached like the getters'
			// IDs.
			if (id_sendView == IntPtr.Zero)
				id_sendView = JNIEnv.GetMethodID (class_ref, "sendView", "()V");
			try {

				// Same exact-type test as the getters; for a subclass, Screen's own Java sendView
				// runs nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendView);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendView", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Java setAction callback; the setters below follow the same lazily
		/// created pattern.
		/// </summary>
		static Delegate cb_setAction_Lcom_calberel_tracker_AbstractScreen_Action_;
		#pragma warning disable 0169
		static Delegate GetSetAction_Lcom_calberel_tracker_AbstractScreen_Action_Handler ()
		{
			if (cb_setAction_Lcom_calberel_tracker_AbstractScreen_Action_ == null)
				cb_setAction_Lcom_calberel_tracker_AbstractScreen_Action_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAction_Lcom_calberel_tracker_AbstractScreen_Action_);
			return cb_setAction_Lcom_calberel_tracker_AbstractScreen_Action_;
		}

		/// <summary>
		/// Java calls this with an Action reference. It wraps the argument without taking
		/// ownership, runs the managed SetAction, and returns the Screen that SetAction yields as a
		/// new local reference.
		/// </summary>
		static IntPtr n_SetAction_Lcom_calberel_tracker_AbstractScreen_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calberel.Tracker.Screen __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the argument reference belongs to the Java caller for the
			// length of the call.
			global::Com.Calberel.Tracker.AbstractScreen.Action p0 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.AbstractScreen.Action> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Calberel.Tracker.Screen __ret = __this.SetAction (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		#pragma warning restore 0169

		static IntPtr id_setAction_Lcom_calberel_tracker_AbstractScreen_Action_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='setAction' and count(parameter)=1 and parameter[1][@type='com.calberel.tracker.AbstractScreen.Action']]"
		[Register ("setAction", "(Lcom/calberel/tracker/AbstractScreen$Action;)Lcom/calberel/tracker/Screen;", "GetSetAction_Lcom_calberel_tracker_AbstractScreen_Action_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screen SetAction (global::Com.Calberel.Tracker.AbstractScreen.Action p0)
		{
			if (id_setAction_Lcom_calberel_tracker_AbstractScreen_Action_ == IntPtr.Zero)
				id_setAction_Lcom_calberel_tracker_AbstractScreen_Action_ = JNIEnv.GetMethodID (class_ref, "setAction", "(Lcom/calberel/tracker/AbstractScreen$Action;)Lcom/calberel/tracker/Screen;");
			global::Com.Calberel.Tracker.Screen __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (JNIEnv.CallObjectMethod (Handle, id_setAction_Lcom_calberel_tracker_AbstractScreen_Action_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAction", "(Lcom/calberel/tracker/AbstractScreen$Action;)Lcom/calberel/tracker/Screen;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}

		static Delegate cb_setChapter1_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetChapter1_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter1_Ljava_lang_String_ == null)
				cb_setChapter1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetChapter1_Ljava_lang_String_);
			return cb_setChapter1_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into a managed string without releasing the caller's
		/// reference, then forwards it to SetChapter1.
		/// </summary>
		static IntPtr n_SetChapter1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calberel.Tracker.Screen __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Calberel.Tracker.Screen __ret = __this.SetChapter1 (p0);
			// The setter returns a Screen, so Java gets back a reference to that object rather
			// than a void result.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		#pragma warning restore 0169

		static IntPtr id_setChapter1_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='setChapter1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setChapter1", "(Ljava/lang/String;)Lcom/calberel/tracker/Screen;", "GetSetChapter1_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screen SetChapter1 (string p0)
		{
			if (id_setChapter1_Ljava_lang_String_ == IntPtr.Zero)
				id_setChapter1_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setChapter1", "(Ljava/lang/String;)Lcom/calberel/tracker/Screen;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.Screen __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (JNIEnv.CallObjectMethod (Handle, id_setChapter1_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChapter1", "(Ljava/lang/String;)Lcom/calberel/tracker/Screen;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate cb_setChapter2_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetChapter2_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter2_Ljava_lang_String_ == null)
				cb_setChapter2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetChapter2_Ljava_lang_String_);
			return cb_setChapter2_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion as the Chapter1 setter callback, but it forwards to SetChapter2.
		/// </summary>
		static IntPtr n_SetChapter2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calberel.Tracker.Screen __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Calberel.Tracker.Screen __ret = __this.SetChapter2 (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		#pragma warning restore 0169

		static IntPtr id_setChapter2_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='setChapter2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setChapter2", "(Ljava/lang/String;)Lcom/calberel/tracker/Screen;", "GetSetChapter2_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screen SetChapter2 (string p0)
		{
			if (id_setChapter2_Ljava_lang_String_ == IntPtr.Zero)
				id_setChapter2_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setChapter2", "(Ljava/lang/String;)Lcom/calberel/tracker/Screen;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.Screen __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (JNIEnv.CallObjectMethod (Handle, id_setChapter2_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChapter2", "(Ljava/lang/String;)Lcom/calberel/tracker/Screen;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate cb_setChapter3_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetChapter3_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter3_Ljava_lang_String_ == null)
				cb_setChapter3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetChapter3_Ljava_lang_String_);
			return cb_setChapter3_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion again, forwarding to SetChapter3.
		/// </summary>
		static IntPtr n_SetChapter3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calberel.Tracker.Screen __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Calberel.Tracker.Screen __ret = __this.SetChapter3 (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		#pragma warning restore 0169

		static IntPtr id_setChapter3_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='setChapter3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setChapter3", "(Ljava/lang/String;)Lcom/calberel/tracker/Screen;", "GetSetChapter3_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screen SetChapter3 (string p0)
		{
			if (id_setChapter3_Ljava_lang_String_ == IntPtr.Zero)
				id_setChapter3_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setChapter3", "(Ljava/lang/String;)Lcom/calberel/tracker/Screen;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.Screen __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (JNIEnv.CallObjectMethod (Handle, id_setChapter3_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChapter3", "(Ljava/lang/String;)Lcom/calberel/tracker/Screen;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate cb_setIsBasketScreen_Z;
		#pragma warning disable 0169
		static Delegate GetSetIsBasketScreen_ZHandler ()
		{
			if (cb_setIsBasketScreen_Z == null)
				cb_setIsBasketScreen_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetIsBasketScreen_Z);
			return cb_setIsBasketScreen_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a bool already, so only the receiver needs wrapping before
		/// SetIsBasketScreen runs.
		/// </summary>
		static IntPtr n_SetIsBasketScreen_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Calberel.Tracker.Screen __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calberel.Tracker.Screen __ret = __this.SetIsBasketScreen (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		#pragma warning restore 0169

		static IntPtr id_setIsBasketScreen_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='setIsBasketScreen' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsBasketScreen", "(Z)Lcom/calberel/tracker/Screen;", "GetSetIsBasketScreen_ZHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screen SetIsBasketScreen (bool p0)
		{
			if (id_setIsBasketScreen_Z == IntPtr.Zero)
				id_setIsBasketScreen_Z = JNIEnv.GetMethodID (class_ref, "setIsBasketScreen", "(Z)Lcom/calberel/tracker/Screen;");
			global::Com.Calberel.Tracker.Screen __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (JNIEnv.CallObjectMethod (Handle, id_setIsBasketScreen_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsBasketScreen", "(Z)Lcom/calberel/tracker/Screen;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}

		static Delegate cb_setLevel2_I;
		#pragma warning disable 0169
		static Delegate GetSetLevel2_IHandler ()
		{
			if (cb_setLevel2_I == null)
				cb_setLevel2_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetLevel2_I);
			return cb_setLevel2_I;
		}

		/// <summary>
		/// Passes the int unchanged: setLevel2(4) from Java calls SetLevel2(4) on the managed peer.
		/// </summary>
		static IntPtr n_SetLevel2_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calberel.Tracker.Screen __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calberel.Tracker.Screen __ret = __this.SetLevel2 (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		#pragma warning restore 0169

		static IntPtr id_setLevel2_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='setLevel2' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLevel2", "(I)Lcom/calberel/tracker/Screen;", "GetSetLevel2_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screen SetLevel2 (int p0)
		{
			if (id_setLevel2_I == IntPtr.Zero)
				id_setLevel2_I = JNIEnv.GetMethodID (class_ref, "setLevel2", "(I)Lcom/calberel/tracker/Screen;");
			global::Com.Calberel.Tracker.Screen __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (JNIEnv.CallObjectMethod (Handle, id_setLevel2_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLevel2", "(I)Lcom/calberel/tracker/Screen;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}

		static Delegate cb_setName_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Same string conversion as the chapter setters, forwarding to SetName; its returned
		/// Screen goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calberel.Tracker.Screen __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Calberel.Tracker.Screen __ret = __this.SetName (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		#pragma warning restore 0169

		static IntPtr id_setName_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Screen']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setName", "(Ljava/lang/String;)Lcom/calberel/tracker/Screen;", "GetSetName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screen SetName (string p0)
		{
			if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
				id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)Lcom/calberel/tracker/Screen;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.Screen __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (JNIEnv.CallObjectMethod (Handle, id_setName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screen> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setName", "(Ljava/lang/String;)Lcom/calberel/tracker/Screen;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}
	}
}

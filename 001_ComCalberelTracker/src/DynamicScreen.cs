/*
 * Lets .NET code work with a Java dynamic screen object: read its chapters, name, level, screen
 * id, update date, basket flag and action, and send a view. Calls into Java use JNI method IDs
 * that are looked up once and kept in static fields shared by all instances. When the managed
 * object is a subclass, each call is made non-virtually against this Java class, so the Java
 * implementation runs instead of coming back into the managed override. Calls from Java into .NET
 * go through static n_ callbacks, and the Get...Handler methods named in the Register attributes
 * create their delegates on first use.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Calberel.Tracker {
	[global::Android.Runtime.Register ("com/calberel/tracker/DynamicScreen", DoNotGenerateAcw=true)]
	public partial class DynamicScreen : global::Com.Calberel.Tracker.AbstractScreen {
		/// <summary>
		/// Holds the Java class reference for this type once it has been looked up. It is declared
		/// with new so this class keeps its own handle, apart from any handle that AbstractScreen
		/// keeps.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the handle on the first call and
				// hand back that stored handle on every later call. The first call is the only one
				// that does a class lookup.
				return JNIEnv.FindClass ("com/calberel/tracker/DynamicScreen", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value says whether this wrapper takes
		/// over that reference, as with TransferLocalRef, or leaves it to the caller and keeps its
		/// own, as with DoNotTransfer.
		/// </summary>
		protected DynamicScreen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java class used for the non-virtual calls that run when a managed subclass calls one
		/// of these members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this type with the runtime type of the instance to choose between a
		/// virtual call and a non-virtual call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DynamicScreen); }
		}

		/// <summary>
		/// The Register attribute on Chapter1 names this method. The runtime calls it to get the
		/// delegate it binds to the Java getChapter1 when a managed subclass overrides the
		/// property. The delegate is made once and then reused.
		/// </summary>
		static Delegate GetGetChapter1Handler ()
		{
			if (cb_getChapter1 == null)
				cb_getChapter1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChapter1);
			return cb_getChapter1;
		}

		/// <summary>
		/// Runs when Java calls getChapter1 on an object backed by a managed instance.
		/// DoNotTransfer is used because the Java caller still owns native__this, so the wrapper
		/// lookup must not free it.
		/// </summary>
		static IntPtr n_GetChapter1 (IntPtr jnienv, IntPtr native__this)
		{
			Com.Calberel.Tracker.DynamicScreen __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed string into a new Java string, which is returned to Java as a
			// local reference.
			return JNIEnv.NewString (__this.Chapter1);
		}

		/// <summary>
		/// Stays null until the runtime first asks for the getChapter1 callback.
		/// </summary>
		static Delegate cb_getChapter1;
		public override string Chapter1 {
			[global::Android.Runtime.Register ("getChapter1", "()Ljava/lang/String;", "GetGetChapter1Handler")]
			get {
				// The method ID is resolved against class_ref on first access only, and the cached
				// ID is used after that.
				if (id_getChapter1 == IntPtr.Zero)
					id_getChapter1 = JNIEnv.GetMethodID (class_ref, "getChapter1", "()Ljava/lang/String;");
				try {

					// If the instance is exactly DynamicScreen, a virtual call lets Java pick the
					// implementation. If it is a subclass, a virtual call would reach the Java
					// override that forwards to the managed Chapter1. For example, a MyScreen
					// whose Chapter1 calls base.Chapter1 would then recurse without end, so the
					// call is non-virtual and goes to DynamicScreen.getChapter1.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getChapter1), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChapter1", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached method ID for getChapter1. It is IntPtr.Zero until Chapter1 is first read.
		/// </summary>
		static IntPtr id_getChapter1;

		static Delegate GetGetChapter2Handler ()
		{
			if (cb_getChapter2 == null)
				cb_getChapter2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChapter2);
			return cb_getChapter2;
		}

		/// <summary>
		/// Same flow as the Chapter1 callback: find the managed wrapper without taking over the
		/// caller's reference, read the property, and return a new Java string.
		/// </summary>
		static IntPtr n_GetChapter2 (IntPtr jnienv, IntPtr native__this)
		{
			Com.Calberel.Tracker.DynamicScreen __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Chapter2);
		}

		static Delegate cb_getChapter2;
		public override string Chapter2 {
			[global::Android.Runtime.Register ("getChapter2", "()Ljava/lang/String;", "GetGetChapter2Handler")]
			get {
				if (id_getChapter2 == IntPtr.Zero)
					id_getChapter2 = JNIEnv.GetMethodID (class_ref, "getChapter2", "()Ljava/lang/String;");
				try {

					// The same rule as for Chapter1 applies here: exact type gets a virtual call,
					// subclasses get a non-virtual one, so an override that calls base.Chapter2
					// does not loop.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getChapter2), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChapter2", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getChapter2;

		static Delegate GetGetChapter3Handler ()
		{
			if (cb_getChapter3 == null)
				cb_getChapter3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChapter3);
			return cb_getChapter3;
		}

		/// <summary>
		/// Java-to-managed entry for getChapter3. It returns a new local Java string holding the
		/// managed Chapter3 value.
		/// </summary>
		static IntPtr n_GetChapter3 (IntPtr jnienv, IntPtr native__this)
		{
			Com.Calberel.Tracker.DynamicScreen __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Chapter3);
		}

		static Delegate cb_getChapter3;
		public override string Chapter3 {
			[global::Android.Runtime.Register ("getChapter3", "()Ljava/lang/String;", "GetGetChapter3Handler")]
			get {
				if (id_getChapter3 == IntPtr.Zero)
					id_getChapter3 = JNIEnv.GetMethodID (class_ref, "getChapter3", "()Ljava/lang/String;");
				try {

					// Chooses the call path the same way as Chapter1. The result is released after
					// conversion because of TransferLocalRef.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getChapter3), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChapter3", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getChapter3;

		static Delegate GetIsBasketScreenHandler ()
		{
			if (cb_isBasketScreen == null)
				cb_isBasketScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBasketScreen);
			return cb_isBasketScreen;
		}

		/// <summary>
		/// A Java boolean crosses as a plain bool, so the value is returned as is with no reference
		/// to create.
		/// </summary>
		static bool n_IsBasketScreen (IntPtr jnienv, IntPtr native__this)
		{
			Com.Calberel.Tracker.DynamicScreen __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBasketScreen;
		}

		static Delegate cb_isBasketScreen;
		public override bool IsBasketScreen {
			[global::Android.Runtime.Register ("isBasketScreen", "()Z", "GetIsBasketScreenHandler")]
			get {
				if (id_isBasketScreen == IntPtr.Zero)
					id_isBasketScreen = JNIEnv.GetMethodID (class_ref, "isBasketScreen", "()Z");
				try {

					// CallBooleanMethod returns the Java boolean as a .NET bool, so no local
					// reference is made or freed here.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isBasketScreen);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBasketScreen", "()Z"));
				} finally {
				}
			}
		}

		static IntPtr id_isBasketScreen;

		static Delegate GetGetLevel2Handler ()
		{
			if (cb_getLevel2 == null)
				cb_getLevel2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLevel2);
			return cb_getLevel2;
		}

		/// <summary>
		/// Level2 crosses to Java as a plain int, so nothing is converted.
		/// </summary>
		static int n_GetLevel2 (IntPtr jnienv, IntPtr native__this)
		{
			Com.Calberel.Tracker.DynamicScreen __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Level2;
		}

		static Delegate cb_getLevel2;
		public override int Level2 {
			[global::Android.Runtime.Register ("getLevel2", "()I", "GetGetLevel2Handler")]
			get {
				if (id_getLevel2 == IntPtr.Zero)
					id_getLevel2 = JNIEnv.GetMethodID (class_ref, "getLevel2", "()I");
				try {

					// A virtual Java call for the exact type and a non-virtual one for subclasses,
					// so a managed Level2 override can call base.Level2.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getLevel2);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLevel2", "()I"));
				} finally {
				}
			}
		}

		static IntPtr id_getLevel2;

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Gives Java the managed Name as a new Java string local reference, in the same way as the
		/// chapter callbacks.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			Com.Calberel.Tracker.DynamicScreen __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		static Delegate cb_getName;
		public override string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				try {

					// Same dispatch choice as the other getters, so a subclass that overrides Name
					// and calls base.Name reaches the Java getName.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getName;

		static Delegate GetGetScreenIdHandler ()
		{
			if (cb_getScreenId == null)
				cb_getScreenId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScreenId);
			return cb_getScreenId;
		}

		/// <summary>
		/// Returns the managed ScreenId as an int to Java, with no handle conversion.
		/// </summary>
		static int n_GetScreenId (IntPtr jnienv, IntPtr native__this)
		{
			Com.Calberel.Tracker.DynamicScreen __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScreenId;
		}

		static Delegate cb_getScreenId;
		/// <summary>
		/// Declared virtual rather than override, so this property starts here and does not replace
		/// a base member. Subclasses can override it, and Java getScreenId calls then reach the
		/// override through GetGetScreenIdHandler.
		/// </summary>
		public virtual int ScreenId {
			[global::Android.Runtime.Register ("getScreenId", "()I", "GetGetScreenIdHandler")]
			get {
				if (id_getScreenId == IntPtr.Zero)
					id_getScreenId = JNIEnv.GetMethodID (class_ref, "getScreenId", "()I");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getScreenId);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScreenId", "()I"));
				} finally {
				}
			}
		}

		static IntPtr id_getScreenId;

		static Delegate GetGetUpdateHandler ()
		{
			if (cb_getUpdate == null)
				cb_getUpdate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdate);
			return cb_getUpdate;
		}

		/// <summary>
		/// Update is an object, so the managed Date is turned into a new Java local reference
		/// before it goes back to Java.
		/// </summary>
		static IntPtr n_GetUpdate (IntPtr jnienv, IntPtr native__this)
		{
			Com.Calberel.Tracker.DynamicScreen __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Update);
		}

		static Delegate cb_getUpdate;
		/// <summary>
		/// Returns a Java.Util.Date wrapper, not a System.DateTime, so callers convert it
		/// themselves if they need a .NET date.
		/// </summary>
		public virtual global::Java.Util.Date Update {
			[global::Android.Runtime.Register ("getUpdate", "()Ljava/util/Date;", "GetGetUpdateHandler")]
			get {
				if (id_getUpdate == IntPtr.Zero)
					id_getUpdate = JNIEnv.GetMethodID (class_ref, "getUpdate", "()Ljava/util/Date;");
				try {

					// GetObject with TransferLocalRef wraps the returned local reference in a
					// managed Date and takes over that reference.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getUpdate), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getUpdate;

		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAction);
			return cb_getAction;
		}

		/// <summary>
		/// Calls the managed GetAction, which may be overridden, and hands its result to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			Com.Calberel.Tracker.DynamicScreen __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAction ());
		}

		static Delegate cb_getAction;
#pragma warning disable 0169
		/// <summary>
		/// getAction is bound as a method, not a property. Its Java return type is the nested
		/// AbstractScreen Action type, which is why the signature uses the $ separator.
		/// </summary>
		[global::Android.Runtime.Register ("getAction", "()Lcom/calberel/tracker/AbstractScreen$Action;", "GetGetActionHandler")]
		public override global::Com.Calberel.Tracker.AbstractScreen.Action GetAction ()
		{
			if (id_getAction == IntPtr.Zero)
				id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()Lcom/calberel/tracker/AbstractScreen$Action;");
			try {

				// Exact type: virtual call. Subclass: non-virtual call on DynamicScreen, so an
				// override that calls base.GetAction reaches the Java code and not itself.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.AbstractScreen.Action> (JNIEnv.CallObjectMethod  (Handle, id_getAction), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.AbstractScreen.Action> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAction", "()Lcom/calberel/tracker/AbstractScreen$Action;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
#pragma warning restore 0169

		static IntPtr id_getAction;

		static Delegate GetSendViewHandler ()
		{
			if (cb_sendView == null)
				cb_sendView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendView);
			return cb_sendView;
		}

		/// <summary>
		/// Runs when Java calls sendView on a managed-backed object. It forwards to the managed
		/// SendView, which may be overridden.
		/// </summary>
		static void n_SendView (IntPtr jnienv, IntPtr native__this)
		{
			Com.Calberel.Tracker.DynamicScreen __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendView ();
		}

		static Delegate cb_sendView;
#pragma warning disable 0169
		[global::Android.Runtime.Register ("sendView", "()V", "GetSendViewHandler")]
		public override void SendView ()
		{
			if (id_sendView == IntPtr.Zero)
				id_sendView = JNIEnv.GetMethodID (class_ref, "sendView", "()V");
			try {

				// Sending the view is left to Java. The subclass path is non-virtual so that
				// base.SendView in an override runs the Java sendView once and does not loop back.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendView);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendView", "()V"));
			} finally {
			}
		}
#pragma warning restore 0169

		static IntPtr id_sendView;

		/// <summary>
		/// Makes the callback delegate for Java setAction. The delegate returns an IntPtr because
		/// the managed SetAction returns an object that must go back to Java.
		/// </summary>
		static Delegate GetSetAction_Lcom_calberel_tracker_AbstractScreen_Action_Handler ()
		{
			if (cb_setAction_Lcom_calberel_tracker_AbstractScreen_Action_ == null)
				cb_setAction_Lcom_calberel_tracker_AbstractScreen_Action_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAction_Lcom_calberel_tracker_AbstractScreen_Action_);
			return cb_setAction_Lcom_calberel_tracker_AbstractScreen_Action_;
		}

		/// <summary>
		/// The screen and its Action argument are both looked up with DoNotTransfer, because the
		/// Java caller owns those references. The value SetAction returns is passed back as a new
		/// local reference.
		/// </summary>
		static IntPtr n_SetAction_Lcom_calberel_tracker_AbstractScreen_Action_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Calberel.Tracker.DynamicScreen __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Calberel.Tracker.AbstractScreen.Action p0 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.AbstractScreen.Action> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAction (p0));
			return __ret;
		}

		static Delegate cb_setAction_Lcom_calberel_tracker_AbstractScreen_Action_;
		static IntPtr id_setAction_Lcom_calberel_tracker_AbstractScreen_Action_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='setAction' and count(parameter)=1 and parameter[1][@type='com.calberel.tracker.AbstractScreen.Action']]"
		[Register ("setAction", "(Lcom/calberel/tracker/AbstractScreen$Action;)Lcom/calberel/tracker/DynamicScreen;", "GetSetAction_Lcom_calberel_tracker_AbstractScreen_Action_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen SetAction (global::Com.Calberel.Tracker.AbstractScreen.Action p0)
		{
			if (id_setAction_Lcom_calberel_tracker_AbstractScreen_Action_ == IntPtr.Zero)
				id_setAction_Lcom_calberel_tracker_AbstractScreen_Action_ = JNIEnv.GetMethodID (class_ref, "setAction", "(Lcom/calberel/tracker/AbstractScreen$Action;)Lcom/calberel/tracker/DynamicScreen;");
			global::Com.Calberel.Tracker.DynamicScreen __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (JNIEnv.CallObjectMethod (Handle, id_setAction_Lcom_calberel_tracker_AbstractScreen_Action_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAction", "(Lcom/calberel/tracker/AbstractScreen$Action;)Lcom/calberel/tracker/DynamicScreen;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}

		static Delegate GetSetChapter1_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter1_Ljava_lang_String_ == null)
				cb_setChapter1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetChapter1_Ljava_lang_String_);
			return cb_setChapter1_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into a managed string with DoNotTransfer, so the
		/// caller's reference is not released. It then passes that string to SetChapter1 and
		/// returns its result as a local reference.
		/// </summary>
		static IntPtr n_SetChapter1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Calberel.Tracker.DynamicScreen __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetChapter1 (p0));
			return __ret;
		}

		static Delegate cb_setChapter1_Ljava_lang_String_;
		static IntPtr id_setChapter1_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='setChapter1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setChapter1", "(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;", "GetSetChapter1_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen SetChapter1 (string p0)
		{
			if (id_setChapter1_Ljava_lang_String_ == IntPtr.Zero)
				id_setChapter1_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setChapter1", "(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.DynamicScreen __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (JNIEnv.CallObjectMethod (Handle, id_setChapter1_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChapter1", "(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate GetSetChapter2_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter2_Ljava_lang_String_ == null)
				cb_setChapter2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetChapter2_Ljava_lang_String_);
			return cb_setChapter2_Ljava_lang_String_;
		}

		/// <summary>
		/// Same steps as the SetChapter1 callback, but for SetChapter2. The returned object goes to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_SetChapter2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Calberel.Tracker.DynamicScreen __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetChapter2 (p0));
			return __ret;
		}

		static Delegate cb_setChapter2_Ljava_lang_String_;
		static IntPtr id_setChapter2_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='setChapter2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setChapter2", "(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;", "GetSetChapter2_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen SetChapter2 (string p0)
		{
			if (id_setChapter2_Ljava_lang_String_ == IntPtr.Zero)
				id_setChapter2_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setChapter2", "(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.DynamicScreen __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (JNIEnv.CallObjectMethod (Handle, id_setChapter2_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChapter2", "(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate GetSetChapter3_Ljava_lang_String_Handler ()
		{
			if (cb_setChapter3_Ljava_lang_String_ == null)
				cb_setChapter3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetChapter3_Ljava_lang_String_);
			return cb_setChapter3_Ljava_lang_String_;
		}

		/// <summary>
		/// Same steps as the other chapter setters: copy the string without taking over its
		/// reference, call SetChapter3, and return the result as a local reference.
		/// </summary>
		static IntPtr n_SetChapter3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Calberel.Tracker.DynamicScreen __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetChapter3 (p0));
			return __ret;
		}

		static Delegate cb_setChapter3_Ljava_lang_String_;
		static IntPtr id_setChapter3_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='setChapter3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setChapter3", "(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;", "GetSetChapter3_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen SetChapter3 (string p0)
		{
			if (id_setChapter3_Ljava_lang_String_ == IntPtr.Zero)
				id_setChapter3_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setChapter3", "(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.DynamicScreen __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (JNIEnv.CallObjectMethod (Handle, id_setChapter3_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChapter3", "(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate GetSetIsBasketScreen_ZHandler ()
		{
			if (cb_setIsBasketScreen_Z == null)
				cb_setIsBasketScreen_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetIsBasketScreen_Z);
			return cb_setIsBasketScreen_Z;
		}

		/// <summary>
		/// The Java boolean comes in as a bool and is passed to SetIsBasketScreen unchanged. Only
		/// the returned object needs converting to a handle.
		/// </summary>
		static IntPtr n_SetIsBasketScreen_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Calberel.Tracker.DynamicScreen __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetIsBasketScreen (p0));
		}

		static Delegate cb_setIsBasketScreen_Z;
		static IntPtr id_setIsBasketScreen_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='setIsBasketScreen' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsBasketScreen", "(Z)Lcom/calberel/tracker/DynamicScreen;", "GetSetIsBasketScreen_ZHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen SetIsBasketScreen (bool p0)
		{
			if (id_setIsBasketScreen_Z == IntPtr.Zero)
				id_setIsBasketScreen_Z = JNIEnv.GetMethodID (class_ref, "setIsBasketScreen", "(Z)Lcom/calberel/tracker/DynamicScreen;");
			global::Com.Calberel.Tracker.DynamicScreen __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (JNIEnv.CallObjectMethod (Handle, id_setIsBasketScreen_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsBasketScreen", "(Z)Lcom/calberel/tracker/DynamicScreen;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}

		static Delegate GetSetLevel2_IHandler ()
		{
			if (cb_setLevel2_I == null)
				cb_setLevel2_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetLevel2_I);
			return cb_setLevel2_I;
		}

		/// <summary>
		/// The int argument needs no conversion. The result of SetLevel2 goes back to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_SetLevel2_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Calberel.Tracker.DynamicScreen __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetLevel2 (p0));
		}

		static Delegate cb_setLevel2_I;
		static IntPtr id_setLevel2_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='setLevel2' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLevel2", "(I)Lcom/calberel/tracker/DynamicScreen;", "GetSetLevel2_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen SetLevel2 (int p0)
		{
			if (id_setLevel2_I == IntPtr.Zero)
				id_setLevel2_I = JNIEnv.GetMethodID (class_ref, "setLevel2", "(I)Lcom/calberel/tracker/DynamicScreen;");
			global::Com.Calberel.Tracker.DynamicScreen __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (JNIEnv.CallObjectMethod (Handle, id_setLevel2_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLevel2", "(I)Lcom/calberel/tracker/DynamicScreen;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}

		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java name string without freeing the caller's reference, calls SetName, and
		/// returns its result to Java as a local reference.
		/// </summary>
		static IntPtr n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Calberel.Tracker.DynamicScreen __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetName (p0));
			return __ret;
		}

		static Delegate cb_setName_Ljava_lang_String_;
		static IntPtr id_setName_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setName", "(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;", "GetSetName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen SetName (string p0)
		{
			if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
				id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.DynamicScreen __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (JNIEnv.CallObjectMethod (Handle, id_setName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setName", "(Ljava/lang/String;)Lcom/calberel/tracker/DynamicScreen;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate GetSetScreenId_IHandler ()
		{
			if (cb_setScreenId_I == null)
				cb_setScreenId_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetScreenId_I);
			return cb_setScreenId_I;
		}

		/// <summary>
		/// Passes the int screen id straight to SetScreenId and turns the returned object into a
		/// Java local reference.
		/// </summary>
		static IntPtr n_SetScreenId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Calberel.Tracker.DynamicScreen __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetScreenId (p0));
		}

		static Delegate cb_setScreenId_I;
		static IntPtr id_setScreenId_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='setScreenId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setScreenId", "(I)Lcom/calberel/tracker/DynamicScreen;", "GetSetScreenId_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen SetScreenId (int p0)
		{
			if (id_setScreenId_I == IntPtr.Zero)
				id_setScreenId_I = JNIEnv.GetMethodID (class_ref, "setScreenId", "(I)Lcom/calberel/tracker/DynamicScreen;");
			global::Com.Calberel.Tracker.DynamicScreen __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (JNIEnv.CallObjectMethod (Handle, id_setScreenId_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScreenId", "(I)Lcom/calberel/tracker/DynamicScreen;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}

		static Delegate GetSetUpdate_Ljava_util_Date_Handler ()
		{
			if (cb_setUpdate_Ljava_util_Date_ == null)
				cb_setUpdate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUpdate_Ljava_util_Date_);
			return cb_setUpdate_Ljava_util_Date_;
		}

		/// <summary>
		/// The Date argument is wrapped with DoNotTransfer so the caller's reference stays valid.
		/// The object that SetUpdate returns goes back as a new local reference.
		/// </summary>
		static IntPtr n_SetUpdate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Calberel.Tracker.DynamicScreen __this = global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.DynamicScreen> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUpdate (p0));
			return __ret;
		}

		static Delegate cb_setUpdate_Ljava_util_Date_;
		static IntPtr id_setUpdate_Ljava_util_Date_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='DynamicScreen']/method[@name='setUpdate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("setUpdate", "(Ljava/util/Date;)Lcom/calberel/tracker/DynamicScreen;", "GetSetUpdate_Ljava_util_Date_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreen SetUpdate (global::Java.Util.Date p0)
		{
			if (id_setUpdate_Ljava_util_Date_ == IntPtr.Zero)
				id_setUpdate_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setUpdate", "(Ljava/util/Date;)Lcom/calberel/tracker/DynamicScreen;");
			global::Com.Calberel.Tracker.DynamicScreen __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (JNIEnv.CallObjectMethod (Handle, id_setUpdate_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreen> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpdate", "(Ljava/util/Date;)Lcom/calberel/tracker/DynamicScreen;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}
	}
}

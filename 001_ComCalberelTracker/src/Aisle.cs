/*
 * Exposes the Java class com/calberel/tracker/Aisle, a subclass of ScreenInfo, to managed code
 * through JNI: six string getters (Level1 to Level6) and six setters that each take a string and
 * return an Aisle. Each managed member looks up its JNI method ID once into a static field, then
 * calls the Java method on the wrapped Handle. It makes a virtual call when the runtime type is
 * exactly Aisle, and otherwise a nonvirtual call bound to ThresholdClass. In the other direction,
 * each Get...Handler named in a Register attribute builds a delegate over an n_ method on first
 * request, which lets Java calls reach the managed members, overrides included. The cached class
 * handle, method IDs and delegates are static, so every instance shares them.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']"
	[global::Android.Runtime.Register ("com/calberel/tracker/Aisle", DoNotGenerateAcw=true)]
	public partial class Aisle : global::Com.Calberel.Tracker.ScreenInfo {

		/// <summary>
		/// Holds the Java class reference for com/calberel/tracker/Aisle. FindClass fills it on
		/// first use through the ref argument, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Serves as the class against which every cached method ID in this type is looked up, and
		/// is also returned as ThresholdClass for the nonvirtual calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/Aisle", ref java_class_handle);
			}
		}

		/// <summary>
		/// When the managed runtime type is not exactly Aisle, members call the Java method
		/// nonvirtually on this class. A managed subclass that overrides a member and calls the
		/// base implementation therefore reaches Aisle's Java code instead of being dispatched back
		/// into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member by exact equality, so any managed class deriving
		/// from Aisle fails the test and takes the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Aisle); }
		}

		/// <summary>
		/// Wraps an existing Java object reference rather than creating a Java object; transfer
		/// tells the base class whether it takes ownership of javaReference, as TransferLocalRef
		/// does when the setters below wrap a reference just returned by a JNI call.
		/// </summary>
		protected Aisle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate built by GetGetLevel1Handler so that every request returns the same
		/// delegate and this static field keeps it referenced.
		/// </summary>
		static Delegate cb_getLevel1;
		#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Level1; the runtime uses the
		/// returned delegate to route Java calls of getLevel1 into n_GetLevel1.
		/// </summary>
		static Delegate GetGetLevel1Handler ()
		{
			if (cb_getLevel1 == null)
				cb_getLevel1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLevel1);
			return cb_getLevel1;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for native__this without taking ownership
		/// of that reference, since the JNI caller still holds it, reads the virtual Level1
		/// property so a managed override runs, and returns a new Java string reference built from
		/// the result.
		/// </summary>
		static IntPtr n_GetLevel1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Aisle __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Level1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for getLevel1, resolved against class_ref on the first read of Level1 and
		/// reused afterwards; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_getLevel1;
		/// <summary>
		/// Reads getLevel1 from the wrapped Java object. GetString with TransferLocalRef turns the
		/// returned java.lang.String into a managed string and releases the local reference, so
		/// repeated reads do not pile up local references.
		/// </summary>
		public virtual unsafe string Level1 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='getLevel1' and count(parameter)=0]"
			[Register ("getLevel1", "()Ljava/lang/String;", "GetGetLevel1Handler")]
			get {
				if (id_getLevel1 == IntPtr.Zero)
					id_getLevel1 = JNIEnv.GetMethodID (class_ref, "getLevel1", "()Ljava/lang/String;");
				try {

					// Exact type Aisle gets a normal virtual call, so a Java subclass of Aisle can
					// still supply its own getLevel1. Otherwise the call is bound to
					// ThresholdClass, and that branch looks the method ID up on each call instead
					// of using id_getLevel1.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLevel1), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLevel1", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getLevel2 connector, built once like the Level1 one.
		/// </summary>
		static Delegate cb_getLevel2;
		#pragma warning disable 0169
		static Delegate GetGetLevel2Handler ()
		{
			if (cb_getLevel2 == null)
				cb_getLevel2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLevel2);
			return cb_getLevel2;
		}

		/// <summary>
		/// Java-to-managed bridge for getLevel2; if a managed subclass overrides Level2, that
		/// override supplies the string Java receives.
		/// </summary>
		static IntPtr n_GetLevel2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Aisle __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Level2);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLevel2 with descriptor ()Ljava/lang/String;, meaning no arguments and a
		/// String result; cached after the first read.
		/// </summary>
		static IntPtr id_getLevel2;
		public virtual unsafe string Level2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='getLevel2' and count(parameter)=0]"
			[Register ("getLevel2", "()Ljava/lang/String;", "GetGetLevel2Handler")]
			get {
				if (id_getLevel2 == IntPtr.Zero)
					id_getLevel2 = JNIEnv.GetMethodID (class_ref, "getLevel2", "()Ljava/lang/String;");
				try {

					// Example: for a managed class derived from Aisle, GetType() returns that
					// derived type, which is not typeof(Aisle), so the else branch calls Aisle's
					// own getLevel2 even if the derived class overrides Level2.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLevel2), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLevel2", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getLevel3 connector.
		/// </summary>
		static Delegate cb_getLevel3;
		#pragma warning disable 0169
		static Delegate GetGetLevel3Handler ()
		{
			if (cb_getLevel3 == null)
				cb_getLevel3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLevel3);
			return cb_getLevel3;
		}

		/// <summary>
		/// Receives the environment pointer and the Java this reference; the peer lookup uses
		/// DoNotTransfer so the caller's reference is left for the caller to release.
		/// </summary>
		static IntPtr n_GetLevel3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Aisle __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Level3);
		}
		#pragma warning restore 0169

		static IntPtr id_getLevel3;
		public virtual unsafe string Level3 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='getLevel3' and count(parameter)=0]"
			[Register ("getLevel3", "()Ljava/lang/String;", "GetGetLevel3Handler")]
			get {
				// Lazy lookup: the class and method are only resolved once Level3 is first read.
				if (id_getLevel3 == IntPtr.Zero)
					id_getLevel3 = JNIEnv.GetMethodID (class_ref, "getLevel3", "()Ljava/lang/String;");
				try {

					// Same exact-type test as Level1; the string conversion releases the returned
					// local reference in both branches.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLevel3), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLevel3", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getLevel4;
		#pragma warning disable 0169
		static Delegate GetGetLevel4Handler ()
		{
			if (cb_getLevel4 == null)
				cb_getLevel4 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLevel4);
			return cb_getLevel4;
		}

		/// <summary>
		/// Java-to-managed bridge for getLevel4, returning a new Java string made from the managed
		/// Level4 value.
		/// </summary>
		static IntPtr n_GetLevel4 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Aisle __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Level4);
		}
		#pragma warning restore 0169

		static IntPtr id_getLevel4;
		public virtual unsafe string Level4 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='getLevel4' and count(parameter)=0]"
			[Register ("getLevel4", "()Ljava/lang/String;", "GetGetLevel4Handler")]
			get {
				// Method ID for getLevel4 is filled on first use and then read from the static
				// field on later calls through the virtual branch.
				if (id_getLevel4 == IntPtr.Zero)
					id_getLevel4 = JNIEnv.GetMethodID (class_ref, "getLevel4", "()Ljava/lang/String;");
				try {

					// Virtual call for exact Aisle, nonvirtual call on ThresholdClass for any
					// subclass, mirroring the other getters.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLevel4), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLevel4", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getLevel5;
		#pragma warning disable 0169
		static Delegate GetGetLevel5Handler ()
		{
			if (cb_getLevel5 == null)
				cb_getLevel5 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLevel5);
			return cb_getLevel5;
		}

		/// <summary>
		/// Java-to-managed bridge for getLevel5; it reads the managed property, so overrides of
		/// Level5 are honored.
		/// </summary>
		static IntPtr n_GetLevel5 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Aisle __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Level5);
		}
		#pragma warning restore 0169

		static IntPtr id_getLevel5;
		public virtual unsafe string Level5 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='getLevel5' and count(parameter)=0]"
			[Register ("getLevel5", "()Ljava/lang/String;", "GetGetLevel5Handler")]
			get {
				// Resolved against class_ref, not ThresholdClass, since the cached ID serves the
				// virtual branch on exact Aisle instances.
				if (id_getLevel5 == IntPtr.Zero)
					id_getLevel5 = JNIEnv.GetMethodID (class_ref, "getLevel5", "()Ljava/lang/String;");
				try {

					// The nonvirtual branch repeats GetMethodID on every call, so only reads
					// through exact Aisle instances benefit from the cache.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLevel5), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLevel5", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getLevel6;
		#pragma warning disable 0169
		static Delegate GetGetLevel6Handler ()
		{
			if (cb_getLevel6 == null)
				cb_getLevel6 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLevel6);
			return cb_getLevel6;
		}

		/// <summary>
		/// Java-to-managed bridge for getLevel6, converting the managed result into a new Java
		/// string reference for the caller.
		/// </summary>
		static IntPtr n_GetLevel6 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.Aisle __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Level6);
		}
		#pragma warning restore 0169

		static IntPtr id_getLevel6;
		public virtual unsafe string Level6 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='getLevel6' and count(parameter)=0]"
			[Register ("getLevel6", "()Ljava/lang/String;", "GetGetLevel6Handler")]
			get {
				if (id_getLevel6 == IntPtr.Zero)
					id_getLevel6 = JNIEnv.GetMethodID (class_ref, "getLevel6", "()Ljava/lang/String;");
				try {

					// Last getter; it follows the same exact-type rule and local-reference release
					// as Level1.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLevel6), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLevel6", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the setLevel1 connector, built on first request.
		/// </summary>
		static Delegate cb_setLevel1_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// The Func shape has three pointers in (environment, this, the String argument) and one
		/// out (the returned Aisle reference), matching a Java method that takes one object and
		/// returns one.
		/// </summary>
		static Delegate GetSetLevel1_Ljava_lang_String_Handler ()
		{
			if (cb_setLevel1_Ljava_lang_String_ == null)
				cb_setLevel1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLevel1_Ljava_lang_String_);
			return cb_setLevel1_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge: converts the incoming Java string without taking ownership,
		/// because the caller still holds that reference, calls the virtual SetLevel1, and hands
		/// the returned Aisle back as a local reference through ToLocalJniHandle.
		/// </summary>
		static IntPtr n_SetLevel1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calberel.Tracker.Aisle __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLevel1 (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for setLevel1 with descriptor
		/// (Ljava/lang/String;)Lcom/calberel/tracker/Aisle;, meaning one String in and an Aisle
		/// out; cached after first use.
		/// </summary>
		static IntPtr id_setLevel1_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='setLevel1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLevel1", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;", "GetSetLevel1_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Aisle SetLevel1 (string p0)
		{
			if (id_setLevel1_Ljava_lang_String_ == IntPtr.Zero)
				id_setLevel1_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLevel1", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;");
			// Creates a Java string local reference for the argument; this method owns it and the
			// finally block releases it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Declared outside the try so it can be returned after the finally block has run.
			global::Com.Calberel.Tracker.Aisle __ret;
			try {
				// One JValue slot on the stack holds the single argument; stackalloc memory needs
				// no freeing and lasts for this call, which covers the JNI call that reads it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same exact-type test as the getters. The Java return value is wrapped with
				// TransferLocalRef, so the managed wrapper takes over that local reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (JNIEnv.CallObjectMethod (Handle, id_setLevel1_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLevel1", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not the call throws, so the argument's local reference never
				// outlives this method; the returned Aisle is unaffected because it holds its own
				// reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setLevel2 connector.
		/// </summary>
		static Delegate cb_setLevel2_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetLevel2_Ljava_lang_String_Handler ()
		{
			if (cb_setLevel2_Ljava_lang_String_ == null)
				cb_setLevel2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLevel2_Ljava_lang_String_);
			return cb_setLevel2_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for setLevel2; a managed override of SetLevel2 decides which
		/// Aisle Java gets back.
		/// </summary>
		static IntPtr n_SetLevel2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calberel.Tracker.Aisle __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLevel2 (p0));
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_setLevel2_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='setLevel2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLevel2", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;", "GetSetLevel2_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Aisle SetLevel2 (string p0)
		{
			if (id_setLevel2_Ljava_lang_String_ == IntPtr.Zero)
				id_setLevel2_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLevel2", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;");
			// Argument conversion happens before the try, so if NewString throws there is nothing
			// yet to release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.Aisle __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact Aisle goes through the cached id_setLevel2_Ljava_lang_String_; a subclass
				// goes through a fresh lookup on ThresholdClass with the same descriptor.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (JNIEnv.CallObjectMethod (Handle, id_setLevel2_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLevel2", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument string's local reference after the call completes or
				// fails.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setLevel3 connector.
		/// </summary>
		static Delegate cb_setLevel3_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetLevel3_Ljava_lang_String_Handler ()
		{
			if (cb_setLevel3_Ljava_lang_String_ == null)
				cb_setLevel3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLevel3_Ljava_lang_String_);
			return cb_setLevel3_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for setLevel3, following the same ownership rules as the
		/// setLevel1 bridge.
		/// </summary>
		static IntPtr n_SetLevel3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calberel.Tracker.Aisle __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLevel3 (p0));
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_setLevel3_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='setLevel3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLevel3", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;", "GetSetLevel3_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Aisle SetLevel3 (string p0)
		{
			if (id_setLevel3_Ljava_lang_String_ == IntPtr.Zero)
				id_setLevel3_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLevel3", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;");
			// Local reference for the string argument, packed into the JValue array below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.Aisle __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass, the nonvirtual call runs Aisle's Java setLevel3 rather
				// than any override reached through virtual dispatch.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (JNIEnv.CallObjectMethod (Handle, id_setLevel3_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLevel3", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setLevel4 connector.
		/// </summary>
		static Delegate cb_setLevel4_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetLevel4_Ljava_lang_String_Handler ()
		{
			if (cb_setLevel4_Ljava_lang_String_ == null)
				cb_setLevel4_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLevel4_Ljava_lang_String_);
			return cb_setLevel4_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for setLevel4; ToLocalJniHandle turns the managed Aisle result
		/// into a JNI reference the Java caller can use.
		/// </summary>
		static IntPtr n_SetLevel4_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calberel.Tracker.Aisle __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLevel4 (p0));
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_setLevel4_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='setLevel4' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLevel4", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;", "GetSetLevel4_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Aisle SetLevel4 (string p0)
		{
			if (id_setLevel4_Ljava_lang_String_ == IntPtr.Zero)
				id_setLevel4_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLevel4", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.Aisle __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Both branches pass the same one-element argument array and wrap the result with
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (JNIEnv.CallObjectMethod (Handle, id_setLevel4_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLevel4", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps local references balanced: one created for the argument, one deleted here.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setLevel5 connector.
		/// </summary>
		static Delegate cb_setLevel5_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetLevel5_Ljava_lang_String_Handler ()
		{
			if (cb_setLevel5_Ljava_lang_String_ == null)
				cb_setLevel5_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLevel5_Ljava_lang_String_);
			return cb_setLevel5_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for setLevel5, converting the String argument and returning the
		/// Aisle result as a local reference.
		/// </summary>
		static IntPtr n_SetLevel5_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calberel.Tracker.Aisle __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLevel5 (p0));
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_setLevel5_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='setLevel5' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLevel5", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;", "GetSetLevel5_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Aisle SetLevel5 (string p0)
		{
			if (id_setLevel5_Ljava_lang_String_ == IntPtr.Zero)
				id_setLevel5_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLevel5", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.Aisle __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact-type check chooses virtual or nonvirtual dispatch, as in every other
				// member.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (JNIEnv.CallObjectMethod (Handle, id_setLevel5_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLevel5", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setLevel6 connector.
		/// </summary>
		static Delegate cb_setLevel6_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetLevel6_Ljava_lang_String_Handler ()
		{
			if (cb_setLevel6_Ljava_lang_String_ == null)
				cb_setLevel6_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLevel6_Ljava_lang_String_);
			return cb_setLevel6_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for setLevel6; the incoming reference stays owned by the Java
		/// caller.
		/// </summary>
		static IntPtr n_SetLevel6_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calberel.Tracker.Aisle __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetLevel6 (p0));
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_setLevel6_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Aisle']/method[@name='setLevel6' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLevel6", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;", "GetSetLevel6_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Aisle SetLevel6 (string p0)
		{
			if (id_setLevel6_Ljava_lang_String_ == IntPtr.Zero)
				id_setLevel6_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLevel6", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;");
			// Argument local reference owned by this method until the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.Aisle __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual call for exact Aisle instances, nonvirtual call on ThresholdClass
				// otherwise; the result is wrapped with TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (JNIEnv.CallObjectMethod (Handle, id_setLevel6_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisle> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLevel6", "(Ljava/lang/String;)Lcom/calberel/tracker/Aisle;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument reference even when the Java call throws, as the other
				// setters do.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}
	}
}

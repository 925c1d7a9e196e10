/*
 * Wraps a Java InternalSearch object, a BusinessObject subtype, and exposes a keyword plus two
 * integer values. Each value can be read through a property getter and changed through a setter
 * that returns an InternalSearch. Each Java call resolves its method ID once against class_ref.
 * Calls dispatch virtually for exact InternalSearch instances and nonvirtually for managed
 * subclasses. The n_ callbacks let Java reach managed overrides of these members, through
 * delegates cached on first request.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='InternalSearch']"
	[global::Android.Runtime.Register ("com/calberel/tracker/InternalSearch", DoNotGenerateAcw=true)]
	public partial class InternalSearch : global::Com.Calberel.Tracker.BusinessObject {
		/// <summary>
		/// new hides the BusinessObject field so this class keeps its own handle for
		/// com/calberel/tracker/InternalSearch.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Hides BusinessObject's class_ref so that method IDs here are resolved against the
		/// InternalSearch class.
		/// </summary>
		internal static new IntPtr class_ref {
			[global::System.Diagnostics.DebuggerStepThrough]
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/InternalSearch", ref java_class_handle);
			}
		}

		/// <summary>
		/// Overrides the base class's threshold so that nonvirtual calls from this type target
		/// InternalSearch and not BusinessObject.
		/// </summary>
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return class_ref; }
		}

		/// <summary>
		/// typeof(InternalSearch) is compared with GetType in each wrapper. Only a subclass
		/// instance takes the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return typeof (InternalSearch); }
		}

		/// <summary>
		/// Used when a Java reference already exists. The base constructor applies the ownership
		/// rule given by transfer.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough]
		protected InternalSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for Java calls to getKeyword. It is null until GetGetKeywordHandler first
		/// builds it.
		/// </summary>
		static Delegate cb_getKeyword;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Keyword getter, so the runtime can route Java's
		/// getKeyword to a managed override.
		/// </summary>
		static Delegate GetGetKeywordHandler ()
		{
			if (cb_getKeyword == null)
				cb_getKeyword = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeyword);
			return cb_getKeyword;
		}

		static IntPtr n_GetKeyword (IntPtr jnienv, IntPtr native__this)
		{
			InternalSearch __this = global::Java.Lang.Object.GetObject<InternalSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString converts the managed keyword into a new Java string and returns its
			// reference to the Java caller.
			return JNIEnv.NewString (__this.Keyword);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getKeyword. It stays zero until Keyword is first read.
		/// </summary>
		static IntPtr id_getKeyword;
		/// <summary>
		/// Reads the keyword from the Java object on every access; nothing is cached on the managed
		/// side.
		/// </summary>
		public virtual unsafe string Keyword {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='InternalSearch']/method[@name='getKeyword' and count(parameter)=0]"
			[Register ("getKeyword", "()Ljava/lang/String;", "GetGetKeywordHandler")]
			get {
				if (id_getKeyword == IntPtr.Zero)
					id_getKeyword = JNIEnv.GetMethodID (class_ref, "getKeyword", "()Ljava/lang/String;");
				try {
					// GetString with TransferLocalRef copies the returned Java string into a
					// managed string and releases the local reference, so the getter does not
					// accumulate references.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKeyword), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeyword", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getResultPosition, built lazily like the other handlers.
		/// </summary>
		static Delegate cb_getResultPosition;
#pragma warning disable 0169
		static Delegate GetGetResultPositionHandler ()
		{
			if (cb_getResultPosition == null)
				cb_getResultPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultPosition);
			return cb_getResultPosition;
		}

		static int n_GetResultPosition (IntPtr jnienv, IntPtr native__this)
		{
			InternalSearch __this = global::Java.Lang.Object.GetObject<InternalSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A plain int goes back to Java, so no reference conversion is needed.
			return __this.ResultPosition;
		}
#pragma warning restore 0169

		static IntPtr id_getResultPosition;
		/// <summary>
		/// Each read calls into Java. The int comes back directly, with no handle to release.
		/// </summary>
		public virtual unsafe int ResultPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='InternalSearch']/method[@name='getResultPosition' and count(parameter)=0]"
			[Register ("getResultPosition", "()I", "GetGetResultPositionHandler")]
			get {
				if (id_getResultPosition == IntPtr.Zero)
					id_getResultPosition = JNIEnv.GetMethodID (class_ref, "getResultPosition", "()I");
				try {
					// Example: on a subclass instance, GetType is not InternalSearch, so
					// CallNonvirtualIntMethod runs Java's own getResultPosition and not the
					// subclass's override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getResultPosition);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResultPosition", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getResultScreenNumber.
		/// </summary>
		static Delegate cb_getResultScreenNumber;
#pragma warning disable 0169
		static Delegate GetGetResultScreenNumberHandler ()
		{
			if (cb_getResultScreenNumber == null)
				cb_getResultScreenNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResultScreenNumber);
			return cb_getResultScreenNumber;
		}

		static int n_GetResultScreenNumber (IntPtr jnienv, IntPtr native__this)
		{
			InternalSearch __this = global::Java.Lang.Object.GetObject<InternalSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed property, so an override in a subclass supplies the value
			// Java sees.
			return __this.ResultScreenNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getResultScreenNumber.
		/// </summary>
		static IntPtr id_getResultScreenNumber;
		/// <summary>
		/// Read-only on the managed side. To change the value, call SetResultScreenNumber.
		/// </summary>
		public virtual unsafe int ResultScreenNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='InternalSearch']/method[@name='getResultScreenNumber' and count(parameter)=0]"
			[Register ("getResultScreenNumber", "()I", "GetGetResultScreenNumberHandler")]
			get {
				if (id_getResultScreenNumber == IntPtr.Zero)
					id_getResultScreenNumber = JNIEnv.GetMethodID (class_ref, "getResultScreenNumber", "()I");
				try {
					// The dispatch choice is the same as in ResultPosition, using the Int call
					// variants.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getResultScreenNumber);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResultScreenNumber", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to setKeyword(String).
		/// </summary>
		static Delegate cb_setKeyword_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetKeyword_Ljava_lang_String_Handler ()
		{
			if (cb_setKeyword_Ljava_lang_String_ == null)
				cb_setKeyword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetKeyword_Ljava_lang_String_);
			return cb_setKeyword_Ljava_lang_String_;
		}

		static IntPtr n_SetKeyword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			InternalSearch __this = global::Java.Lang.Object.GetObject<InternalSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The keyword reference is borrowed from Java and copied into p0. It is not released
			// here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The InternalSearch returned by SetKeyword is handed back to Java as a new local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetKeyword (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setKeyword, whose Java signature returns an InternalSearch.
		/// </summary>
		static IntPtr id_setKeyword_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='InternalSearch']/method[@name='setKeyword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setKeyword", "(Ljava/lang/String;)Lcom/calberel/tracker/InternalSearch;", "GetSetKeyword_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.InternalSearch SetKeyword (string p0)
		{
			if (id_setKeyword_Ljava_lang_String_ == IntPtr.Zero)
				id_setKeyword_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setKeyword", "(Ljava/lang/String;)Lcom/calberel/tracker/InternalSearch;");
			// Converts p0 into a Java string. Its local reference is owned by this call until the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.InternalSearch __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Either branch returns a local reference, which GetObject wraps and takes
				// ownership of through TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (JNIEnv.CallObjectMethod (Handle, id_setKeyword_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKeyword", "(Ljava/lang/String;)Lcom/calberel/tracker/InternalSearch;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the keyword string even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to setResultPosition(int).
		/// </summary>
		static Delegate cb_setResultPosition_I;
#pragma warning disable 0169
		static Delegate GetSetResultPosition_IHandler ()
		{
			if (cb_setResultPosition_I == null)
				cb_setResultPosition_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetResultPosition_I);
			return cb_setResultPosition_I;
		}

		static IntPtr n_SetResultPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			InternalSearch __this = global::Java.Lang.Object.GetObject<InternalSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a local reference to whatever InternalSearch SetResultPosition
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.SetResultPosition (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setResultPosition(I).
		/// </summary>
		static IntPtr id_setResultPosition_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='InternalSearch']/method[@name='setResultPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setResultPosition", "(I)Lcom/calberel/tracker/InternalSearch;", "GetSetResultPosition_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.InternalSearch SetResultPosition (int p0)
		{
			if (id_setResultPosition_I == IntPtr.Zero)
				id_setResultPosition_I = JNIEnv.GetMethodID (class_ref, "setResultPosition", "(I)Lcom/calberel/tracker/InternalSearch;");
			global::Com.Calberel.Tracker.InternalSearch __ret;
			try {
				// The int argument needs no release, so the finally block after this is empty.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (JNIEnv.CallObjectMethod (Handle, id_setResultPosition_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResultPosition", "(I)Lcom/calberel/tracker/InternalSearch;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to setResultScreenNumber(int).
		/// </summary>
		static Delegate cb_setResultScreenNumber_I;
#pragma warning disable 0169
		static Delegate GetSetResultScreenNumber_IHandler ()
		{
			if (cb_setResultScreenNumber_I == null)
				cb_setResultScreenNumber_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetResultScreenNumber_I);
			return cb_setResultScreenNumber_I;
		}

		static IntPtr n_SetResultScreenNumber_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			InternalSearch __this = global::Java.Lang.Object.GetObject<InternalSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result back into a JNI local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.SetResultScreenNumber (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setResultScreenNumber(I).
		/// </summary>
		static IntPtr id_setResultScreenNumber_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='InternalSearch']/method[@name='setResultScreenNumber' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setResultScreenNumber", "(I)Lcom/calberel/tracker/InternalSearch;", "GetSetResultScreenNumber_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.InternalSearch SetResultScreenNumber (int p0)
		{
			if (id_setResultScreenNumber_I == IntPtr.Zero)
				id_setResultScreenNumber_I = JNIEnv.GetMethodID (class_ref, "setResultScreenNumber", "(I)Lcom/calberel/tracker/InternalSearch;");
			global::Com.Calberel.Tracker.InternalSearch __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The dispatch choice is the same as in the other setters. The nonvirtual branch
				// looks up the method ID on each call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (JNIEnv.CallObjectMethod (Handle, id_setResultScreenNumber_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResultScreenNumber", "(I)Lcom/calberel/tracker/InternalSearch;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}
	}
}

/*
 * Wraps the Java class com/calberel/tracker/CustomVar, giving managed read access to a variable's
 * string value, its integer ID and its type. The type is a nested Java enum that is wrapped as
 * CustomVarType. Each getter looks up its Java method ID once and then calls Java, using a
 * non-virtual call when the object is a managed subclass. Strings cross the boundary as Java
 * string references that are converted and released inside the getters. CustomVarType exposes its
 * two constants, App and Screen, as static Java fields that are read on each access, plus Values
 * and StringValue.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	/// <summary>
	/// <para>Class representing custom variable used by gatherer</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/calberel/tracker/CustomVar", DoNotGenerateAcw=true)]
	public class CustomVar : global::Com.Calberel.Tracker.ScreenInfo {
		/// <summary>
		/// Stores the Java class reference for CustomVar, separate from ScreenInfo's reference,
		/// which this field hides.
		/// </summary>
		internal static new  IntPtr java_class_handle;
		internal static new  IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/CustomVar", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CustomVar); }
		}

		/// <summary>
		/// The runtime uses this to wrap CustomVar objects that Java hands out, such as the result
		/// of CustomVars.Add.
		/// </summary>
		protected CustomVar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// These hold the getValue delegate and method ID, each created on first need.
		/// </summary>
		static Delegate cb_getValue;
		static IntPtr id_getValue;
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.CustomVar __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomVar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new Java string local reference from the managed value, and Java
			// receives it as the return of getValue.
			return JNIEnv.NewString (__this.Value);
		}

		/// <summary>
		///   <para>Get value</para>
		/// </summary>
		/// <returns>value</returns>
		/// <java-name>getValue</java-name>
		public virtual unsafe string Value {
			// Value is a property on the managed side but maps to the Java method getValue, which
			// returns a String.
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/String;");
				try {

					// GetString copies the Java string into a managed string. TransferLocalRef
					// makes it release the local reference afterwards, so repeated reads do not
					// pile up references.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getVarId;
		static IntPtr id_getVarId;
		static Delegate GetGetVarIdHandler ()
		{
			if (cb_getVarId == null)
				cb_getVarId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVarId);
			return cb_getVarId;
		}

		/// <summary>
		/// Java calls this for a managed override of getVarId. The int returns directly, with no
		/// reference handling.
		/// </summary>
		static int n_GetVarId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.CustomVar __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomVar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VarId;
		}

		/// <summary>
		///   <para>Get variable id</para>
		/// </summary>
		/// <returns>varId</returns>
		/// <java-name>getVarId</java-name>
		public virtual int VarId {
			[global::Android.Runtime.Register ("getVarId", "()I", "GetGetVarIdHandler")]
			get {
				if (id_getVarId == IntPtr.Zero)
					id_getVarId = JNIEnv.GetMethodID (class_ref, "getVarId", "()I");
				try {

					// A plain int result needs no conversion. The only branch is the exact-type
					// check that avoids recursing into a managed override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getVarId);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVarId", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getCustomVarType;
		static IntPtr id_getCustomVarType;
		static Delegate GetGetCustomVarTypeHandler ()
		{
			if (cb_getCustomVarType == null)
				cb_getCustomVarType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomVarType);
			return cb_getCustomVarType;
		}

		/// <summary>
		/// The managed enum wrapper is turned back into a local JNI reference for Java.
		/// </summary>
		static IntPtr n_GetCustomVarType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.CustomVar __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomVar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCustomVarType ());
		}

		/// <summary>
		///   <para>Get custom variable type</para>
		/// </summary>
		/// <returns>type</returns>
		/// <java-name>getCustomVarType</java-name>
		[global::Android.Runtime.Register ("getCustomVarType", "()Lcom/calberel/tracker/CustomVar$CustomVarType;", "GetGetCustomVarTypeHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.CustomVar.CustomVarType GetCustomVarType ()
		{
			// The signature names the nested Java class with $ (CustomVar$CustomVarType), which is
			// how JNI spells inner classes.
			if (id_getCustomVarType == IntPtr.Zero)
				id_getCustomVarType = JNIEnv.GetMethodID (class_ref, "getCustomVarType", "()Lcom/calberel/tracker/CustomVar$CustomVarType;");
			try {

				// GetObject reuses or creates the CustomVarType wrapper for the returned enum
				// constant, and TransferLocalRef releases the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.CustomVar.CustomVarType> (JNIEnv.CallObjectMethod  (Handle, id_getCustomVarType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Calberel.Tracker.CustomVar.CustomVarType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomVarType", "()Lcom/calberel/tracker/CustomVar$CustomVarType;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds the Java enum CustomVar.CustomVarType. The class is sealed and its constructor is
		/// internal, so instances only come from Java, through App, Screen, Values or
		/// GetCustomVarType.
		/// </summary>
		[global::Android.Runtime.Register ("com/calberel/tracker/CustomVar$CustomVarType", DoNotGenerateAcw=true)]
		public sealed class CustomVarType : global::Java.Lang.Enum {
			internal static new  IntPtr java_class_handle;
			internal static new  IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/calberel/tracker/CustomVar$CustomVarType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CustomVarType); }
			}

			internal CustomVarType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The Register attribute gives stringValue an empty connector, so Java has no route
			/// back into managed code for this method.
			/// </summary>
			static IntPtr id_stringValue;
			[global::Android.Runtime.Register ("stringValue", "()Ljava/lang/String;", "")]
			public unsafe string StringValue ()
			{
				if (id_stringValue == IntPtr.Zero)
					id_stringValue = JNIEnv.GetMethodID (class_ref, "stringValue", "()Ljava/lang/String;");
				try {
					// The call is always virtual with no threshold check, because the sealed class
					// cannot have a managed subclass.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_stringValue), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_values;
			[global::Android.Runtime.Register ("values", "()[Lcom/calberel/tracker/CustomVar$CustomVarType;", "")]
			public static unsafe global::Com.Calberel.Tracker.CustomVar.CustomVarType[] Values ()
			{
				// values is static, so it is looked up with GetStaticMethodID and called on the
				// class reference rather than on an instance.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/calberel/tracker/CustomVar$CustomVarType;");
				try {
					// GetArray turns the returned Java array into a managed CustomVarType array,
					// using the element type given, and releases the array's local reference.
					return (global::Com.Calberel.Tracker.CustomVar.CustomVarType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Calberel.Tracker.CustomVar.CustomVarType));
				} finally {
				}
			}


			/// <summary>
			/// Stores the field ID of the static enum constant App. The field value itself is not
			/// stored.
			/// </summary>
			static IntPtr App_jfieldId;

			[global::Android.Runtime.Register ("App")]
			public static unsafe global::Com.Calberel.Tracker.CustomVar.CustomVarType App {
				get {
					if (App_jfieldId == IntPtr.Zero)
						App_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "App", "Lcom/calberel/tracker/CustomVar$CustomVarType;");
					// The static field is read from Java on each access, and GetObject maps the
					// reference to a wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, App_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomVar.CustomVarType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Screen is read the same way as App, with its own stored field ID.
			/// </summary>
			static IntPtr Screen_jfieldId;

			[global::Android.Runtime.Register ("Screen")]
			public static unsafe global::Com.Calberel.Tracker.CustomVar.CustomVarType Screen {
				get {
					if (Screen_jfieldId == IntPtr.Zero)
						Screen_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Screen", "Lcom/calberel/tracker/CustomVar$CustomVarType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Screen_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomVar.CustomVarType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

		}
	}
}

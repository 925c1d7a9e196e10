/*
 * Wraps a Java InternalSearches object, a Helper subtype, whose two add overloads take a string
 * and one or two ints and return an InternalSearch. Each Add converts the string into a Java local
 * reference and calls the Java method through a cached method ID. It releases the string in a
 * finally block and wraps the returned reference. Each matching n_ callback receives Java calls to
 * add, copies the string out and forwards to the managed Add, so a managed subclass override is
 * what Java reaches.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='InternalSearches']"
	[global::Android.Runtime.Register ("com/calberel/tracker/InternalSearches", DoNotGenerateAcw=true)]
	public partial class InternalSearches : global::Com.Calberel.Tracker.Helper {
		/// <summary>
		/// Hides Helper's handle so FindClass resolves com/calberel/tracker/InternalSearches rather
		/// than the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Hides Helper's class_ref, so the add method IDs come from the InternalSearches class.
		/// </summary>
		internal static new IntPtr class_ref {
			[global::System.Diagnostics.DebuggerStepThrough]
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/InternalSearches", ref java_class_handle);
			}
		}

		/// <summary>
		/// Nonvirtual calls from a managed subclass are made against InternalSearches and not
		/// against Helper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return typeof (InternalSearches); }
		}

		/// <summary>
		/// Wraps an existing Java reference, with ownership set by transfer.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough]
		protected InternalSearches (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for Java calls to add(String, int), created on first request.
		/// </summary>
		static Delegate cb_add_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Add(string, int). It returns the cached delegate
		/// after the first call.
		/// </summary>
		static Delegate GetAdd_Ljava_lang_String_IHandler ()
		{
			if (cb_add_Ljava_lang_String_I == null)
				cb_add_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Add_Ljava_lang_String_I);
			return cb_add_Ljava_lang_String_I;
		}

		static IntPtr n_Add_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// DoNotTransfer leaves the Java this reference with its caller.
			InternalSearches __this = global::Java.Lang.Object.GetObject<InternalSearches> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string without taking ownership of its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for add(Ljava/lang/String;I). Zero means it has not been resolved yet.
		/// </summary>
		static IntPtr id_add_Ljava_lang_String_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='InternalSearches']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("add", "(Ljava/lang/String;I)Lcom/calberel/tracker/InternalSearch;", "GetAdd_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.InternalSearch Add (string p0, int p1)
		{
			if (id_add_Ljava_lang_String_I == IntPtr.Zero)
				id_add_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;I)Lcom/calberel/tracker/InternalSearch;");
			// Creates a local reference for p0 that is released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.InternalSearch __ret;
			try {
				// Two slots, in signature order: the string reference, then the int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Exact InternalSearches instances call add virtually. Subclass instances call
				// Java's own add nonvirtually on ThresholdClass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (JNIEnv.CallObjectMethod (Handle, id_add_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Ljava/lang/String;I)Lcom/calberel/tracker/InternalSearch;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string reference even if the Java call throws, so repeated Add calls
				// do not leak local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to the three-argument add overload.
		/// </summary>
		static Delegate cb_add_Ljava_lang_String_II;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_String_IIHandler ()
		{
			if (cb_add_Ljava_lang_String_II == null)
				cb_add_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_Add_Ljava_lang_String_II);
			return cb_add_Ljava_lang_String_II;
		}

		/// <summary>
		/// The string is copied and the two ints are passed through, then the managed Add result is
		/// returned as a local reference.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			InternalSearches __this = global::Java.Lang.Object.GetObject<InternalSearches> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for add(Ljava/lang/String;II).
		/// </summary>
		static IntPtr id_add_Ljava_lang_String_II;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='InternalSearches']/method[@name='add' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("add", "(Ljava/lang/String;II)Lcom/calberel/tracker/InternalSearch;", "GetAdd_Ljava_lang_String_IIHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.InternalSearch Add (string p0, int p1, int p2)
		{
			if (id_add_Ljava_lang_String_II == IntPtr.Zero)
				id_add_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;II)Lcom/calberel/tracker/InternalSearch;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.InternalSearch __ret;
			try {
				// Three slots: the string reference and then the two ints, matching
				// (Ljava/lang/String;II).
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (JNIEnv.CallObjectMethod (Handle, id_add_Ljava_lang_String_II, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearch> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Ljava/lang/String;II)Lcom/calberel/tracker/InternalSearch;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string reference created before the try, whatever the outcome of
				// the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}
	}
}

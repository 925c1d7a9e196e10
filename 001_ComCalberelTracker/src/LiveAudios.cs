/*
 * Binds the Java LiveAudios list class, which holds live audio tags, so Java calls to add, remove
 * and removeAll can reach managed overrides. The add overloads take one to four strings. Each one
 * converts its arguments and returns the added object to Java as a local reference. Remove and
 * removeAll return nothing. RemoveAll also shows the outgoing path: it looks up the Java method ID
 * once, then calls into Java virtually or nonvirtually depending on the runtime type.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Com.Calberel.Tracker
{
    /// <summary>
    /// <para>Object which contains your live audio tags</para>
    /// </summary>
    [Register("com/calberel/tracker/LiveAudios", DoNotGenerateAcw = true)]
	public partial class LiveAudios : Java.Lang.Object
	{
		/// <summary>
		/// JNI reference to the Java LiveAudios class, stored on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref
		{
			// Passing the field by ref lets the lookup happen once, with later reads reusing the
			// stored reference.
			get { return JNIEnv.FindClass("com/calberel/tracker/LiveAudios", ref java_class_handle); }
		}

		/// <summary>
		/// Used with ThresholdType to decide whether Java should dispatch virtually or call this
		/// class's own method.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		/// <summary>
		/// If the runtime type differs from this type, the object is a managed subclass, and
		/// RemoveAll uses a nonvirtual call.
		/// </summary>
		protected override Type ThresholdType
		{
			get { return typeof(LiveAudios); }
		}

		/// <summary>
		/// Wraps an existing Java LiveAudios; transfer sets how the wrapper treats the incoming
		/// reference.
		/// </summary>
		protected LiveAudios(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID and callback for add(String); the three overloads below differ only in how
		/// many strings they pass.
		/// </summary>
		static IntPtr id_add_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudios']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", "GetAdd_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveAudio Add (string p0)
		{
			if (id_add_Ljava_lang_String_ == IntPtr.Zero)
				id_add_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Calberel.Tracker.LiveAudio __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallObjectMethod (Handle, id_add_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}
		static Delegate cb_add_Ljava_lang_String_;

		static Delegate GetAdd_Ljava_lang_String_Handler()
		{
			if (cb_add_Ljava_lang_String_ == null)
			{
				// The Func has three IntPtr inputs: the environment, the receiver and one string,
				// plus the returned handle.
				cb_add_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Add_Ljava_lang_String_);
			}
			return cb_add_Ljava_lang_String_;
		}

		static IntPtr n_Add_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LiveAudios __this = Java.Lang.Object.GetObject<LiveAudios>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into managed memory before calling Add.
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Add(p0));
			return __ret;
		}

		static IntPtr id_add_Ljava_lang_String_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudios']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveAudio Add (string p0, string p1)
		{
			if (id_add_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_add_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Com.Calberel.Tracker.LiveAudio __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallObjectMethod (Handle, id_add_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}
		static Delegate cb_add_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_add_Ljava_lang_String_Ljava_lang_String_ == null)
			{
				// With two string arguments, the delegate gains one more IntPtr input.
				cb_add_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Add_Ljava_lang_String_Ljava_lang_String_);
			}
			return cb_add_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			LiveAudios __this = Java.Lang.Object.GetObject<LiveAudios>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			// Both strings are converted in order, so p0 and p1 keep the positions Java gave them.
			IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Add(p0, p1));
			return __ret;
		}

		static IntPtr id_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudios']/method[@name='add' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveAudio Add (string p0, string p1, string p2)
		{
			if (id_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			global::Com.Calberel.Tracker.LiveAudio __ret;
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallObjectMethod (Handle, id_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			return __ret;
		}
		static Delegate cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
			{
				// Three string handles arrive, so the delegate has five inputs.
				cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			}
			return cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			LiveAudios __this = Java.Lang.Object.GetObject<LiveAudios>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
			// Arguments keep their Java order; the returned object goes back as a new local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Add(p0, p1, p2));
			return __ret;
		}

		static IntPtr id_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudios']/method[@name='add' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveAudio Add (string p0, string p1, string p2, string p3)
		{
			if (id_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			global::Com.Calberel.Tracker.LiveAudio __ret;
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallObjectMethod (Handle, id_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudio> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/LiveAudio;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
			return __ret;
		}
		static Delegate cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
			{
				// Widest overload: four string handles after the environment and receiver.
				cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			}
			return cb_add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			LiveAudios __this = Java.Lang.Object.GetObject<LiveAudios>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString(native_p3, JniHandleOwnership.DoNotTransfer);
			// All four strings are converted before the managed Add runs.
			IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Add(p0, p1, p2, p3));
			return __ret;
		}

		/// <summary>
		/// Field pair for remove(String), which returns nothing.
		/// </summary>
		static IntPtr id_remove_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='LiveAudios']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler")]
		public virtual unsafe void Remove (string p0)
		{
			if (id_remove_Ljava_lang_String_ == IntPtr.Zero)
				id_remove_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_remove_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		static Delegate cb_remove_Ljava_lang_String_;

		static Delegate GetRemove_Ljava_lang_String_Handler()
		{
			if (cb_remove_Ljava_lang_String_ == null)
			{
				// Action is used here rather than Func because the Java method is void, so no
				// handle goes back.
				cb_remove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Remove_Ljava_lang_String_);
			}
			return cb_remove_Ljava_lang_String_;
		}

		static void n_Remove_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LiveAudios __this = Java.Lang.Object.GetObject<LiveAudios>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			// Nothing is returned, so no local reference is created on this path.
			__this.Remove(p0);
		}

		/// <summary>
		/// Field pair for removeAll(), whose descriptor ()V means no arguments and no result.
		/// </summary>
		static IntPtr id_removeAll;
		static Delegate cb_removeAll;

		static Delegate GetRemoveAllHandler()
		{
			if (cb_removeAll == null)
			{
				cb_removeAll = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RemoveAll);
			}
			return cb_removeAll;
		}

		static void n_RemoveAll(IntPtr jnienv, IntPtr native__this)
		{
			LiveAudios __this = Java.Lang.Object.GetObject<LiveAudios>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards a Java removeAll call to the managed RemoveAll, which may be an override.
			__this.RemoveAll();
		}
		/// <summary>
		/// Delete all the LiveAudios tag from list
		/// </summary>
		[Register("removeAll", "()V", "GetRemoveAllHandler")]
		public virtual void RemoveAll()
		{
			// Looks up and stores the method ID on the first call only; later calls reuse it.
			if (id_removeAll == IntPtr.Zero)
				id_removeAll = JNIEnv.GetMethodID(class_ref, "removeAll", "()V");
			try
			{

				// An exact LiveAudios uses the stored ID virtually; a managed subclass calls the
				// Java class's own removeAll, looking the ID up again on each call, so its
				// override is not invoked again.
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_removeAll);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "removeAll", "()V"));
			}
			finally
			{
			}
		}

	}
}

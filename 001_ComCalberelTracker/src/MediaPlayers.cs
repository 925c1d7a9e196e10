/*
 * Binds a Java class to managed code through JNI; its add methods return player objects, and its
 * remove methods take an int or nothing. It uses the same per-member pattern as the player
 * wrapper: method IDs cached on first use against class_ref, and a virtual or nonvirtual call
 * chosen by comparing GetType() with ThresholdType. Static n_ callbacks, with lazily built
 * delegates, let Java reach managed overrides. Add() and Add(int) each return a MediaPlayer
 * wrapper that owns the local reference from the call, while Remove(int) and RemoveAll return
 * nothing.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayers']"
	[global::Android.Runtime.Register ("com/calberel/tracker/MediaPlayers", DoNotGenerateAcw=true)]
	public partial class MediaPlayers : global::Com.Calberel.Tracker.Helper {
		/// <summary>
		/// Class reference filled by FindClass on first use and reused by every lookup in this
		/// class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/MediaPlayers", ref java_class_handle);
			}
		}

		/// <summary>
		/// Overrides the value inherited from Helper so nonvirtual calls target this class's own
		/// Java methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaPlayers); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the wrapper takes it over.
		/// </summary>
		protected MediaPlayers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_add;
		static Delegate GetAddHandler ()
		{
			if (cb_add == null)
				cb_add = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Add);
			return cb_add;
		}

		/// <summary>
		/// Java-to-managed entry for add(): it finds the managed peer without taking over the this
		/// reference and returns the result of the virtual Add as a local reference.
		/// </summary>
		static IntPtr n_Add (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.MediaPlayers __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Add ());
		}
			
		/// <summary>
		/// Method ID for the no-argument add; kept apart from id_add_I because JNI tells overloads
		/// apart by signature, here () against (I).
		/// </summary>
		static IntPtr id_add;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayers']/method[@name='add' and count(parameter)=0]"
		[Register ("add", "()Lcom/calberel/tracker/MediaPlayer;", "GetAddHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.MediaPlayer Add ()
		{
			if (id_add == IntPtr.Zero)
				id_add = JNIEnv.GetMethodID (class_ref, "add", "()Lcom/calberel/tracker/MediaPlayer;");
			try {

				// The nonvirtual branch, taken for managed subclasses, reaches this class's Java
				// add instead of an override and looks up the method ID again on each call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (JNIEnv.CallObjectMethod (Handle, id_add), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "()Lcom/calberel/tracker/MediaPlayer;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the add(int) callback, separate from cb_add because the delegate type
		/// gains an int parameter.
		/// </summary>
		static Delegate cb_add_I;
		static Delegate GetAdd_IHandler ()
		{
			if (cb_add_I == null)
				cb_add_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Add_I);
			return cb_add_I;
		}

		static IntPtr n_Add_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calberel.Tracker.MediaPlayers __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Add (p0));
		}

		static IntPtr id_add_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayers']/method[@name='add' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("add", "(I)Lcom/calberel/tracker/MediaPlayer;", "GetAdd_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.MediaPlayer Add (int p0)
		{
			if (id_add_I == IntPtr.Zero)
				id_add_I = JNIEnv.GetMethodID (class_ref, "add", "(I)Lcom/calberel/tracker/MediaPlayer;");
			global::Com.Calberel.Tracker.MediaPlayer __ret;
			try {
				// A single stack JValue carries the int for the duration of the synchronous call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (JNIEnv.CallObjectMethod (Handle, id_add_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(I)Lcom/calberel/tracker/MediaPlayer;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for remove(int); it wraps an Action because the Java method returns void,
		/// so the callback gives nothing back to Java.
		/// </summary>
		static Delegate cb_remove_I;
		static Delegate GetRemove_IHandler ()
		{
			if (cb_remove_I == null)
				cb_remove_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Remove_I);
			return cb_remove_I;
		}

		static void n_Remove_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calberel.Tracker.MediaPlayers __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Remove (p0);
		}

		static IntPtr id_remove_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayers']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("remove", "(I)V", "GetRemove_IHandler")]
		public virtual unsafe void Remove (int p0)
		{
			if (id_remove_I == IntPtr.Zero)
				id_remove_I = JNIEnv.GetMethodID (class_ref, "remove", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Void calls have no result to wrap, so no reference ownership passes to a wrapper
				// here.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_remove_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Same delegate pattern for removeAll, whose callback takes only the JNI environment and
		/// the this pointer.
		/// </summary>
		static Delegate cb_removeAll;
		static Delegate GetRemoveAllHandler ()
		{
			if (cb_removeAll == null)
				cb_removeAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAll);
			return cb_removeAll;
		}

		static void n_RemoveAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.MediaPlayers __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayers> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAll ();
		}

		static IntPtr id_removeAll;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayers']/method[@name='removeAll' and count(parameter)=0]"
		[Register ("removeAll", "()V", "GetRemoveAllHandler")]
		public virtual unsafe void RemoveAll ()
		{
			// Method ID for removeAll with signature ()V, looked up once and reused.
			if (id_removeAll == IntPtr.Zero)
				id_removeAll = JNIEnv.GetMethodID (class_ref, "removeAll", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeAll);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAll", "()V"));
			} finally {
			}
		}
	}
}

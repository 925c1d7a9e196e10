/*
 * Exposes the Java class com/calberel/tracker/Tracker to C#: creating one, reading its sub-objects
 * and listener, setting and unsetting parameters, passing configuration and calling dispatch, all
 * through JNI. Each instance call looks up and caches a method ID, turns arguments into Java
 * references, calls Java virtually for an exact Tracker or nonvirtually on the Tracker class for a
 * managed subclass, wraps the result and frees temporary references. The n_ methods run the
 * opposite way, from Java into C# overrides of a subclass, using delegates handed out by the
 * Get…Handler methods. Collections and arrays are copied back into the caller's objects after Java
 * returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Com.Calberel.Tracker;
using Java.Interop;
using Java.Lang;


namespace Com.Calberel.Tracker {
	/// <summary>
	/// The Java class already exists in the native library, so no Java callable wrapper is produced
	/// for this type. Instances wrap Java objects that the library created, or a new Java Tracker
	/// made by the public constructor.
	/// </summary>
	[global::Android.Runtime.Register ("com/calberel/tracker/Tracker", DoNotGenerateAcw=true)]
	public class Tracker : global::Java.Lang.Object {
/// <summary>
/// Cached reference to the Java Tracker class, filled in by class_ref on first access and then
/// shared by every member and every instance; IntPtr.Zero means it has not been resolved yet.
/// </summary>
static IntPtr java_class_handle;
/// <summary>
/// Hides the base member of the same name with new, so lookups in this type use the Tracker class;
/// every method ID lookup and every static call below passes this value.
/// </summary>
internal static new IntPtr class_ref {
	get {
		// Resolves com/calberel/tracker/Tracker on first use and caches the result in
		// java_class_handle. If the native library is missing from the app, this lookup fails and
		// every member below fails with it.
		return JNIEnv.FindClass ("com/calberel/tracker/Tracker", ref java_class_handle);
	}
}

/// <summary>
/// Names the Java class that holds Tracker's own method bodies. A managed subclass inherits this
/// value unless it overrides it, so the nonvirtual branches below still reach Tracker's Java
/// implementations and not the subclass's.
/// </summary>
protected override IntPtr ThresholdClass {
	get { return class_ref; }
}

/// <summary>
/// Each wrapper compares GetType() with this value. Equal means the instance is exactly Tracker and
/// a normal virtual Java call is used; any managed subclass compares unequal and takes the
/// nonvirtual branch instead.
/// </summary>
protected override global::System.Type ThresholdType {
	get { return typeof (Tracker); }
}

/// <summary>
/// Used by the runtime to wrap a Java Tracker reference it already holds. transfer says whether
/// this wrapper now owns that reference or only borrows it. The public constructor below creates a
/// new Java Tracker.
/// </summary>
protected Tracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
{
}

/// <summary>
/// Copies a Java collection, read back after a call, into the caller's collection: its items are
/// replaced by those the Java collection holds. They are read before the caller's collection is
/// cleared, since both may be the same Java object.
/// </summary>
static void CopyBack<T> (IEnumerable javaItems, Action clear, Action<T> add)
{
	// Worked case: the caller's list holds [a, b] and javaItems wraps that same Java list. The
	// buffer becomes [a, b], clear() empties both views, and the second loop adds a and b back.
	// Reading lazily after clear() would find nothing, and the caller would end with an empty
	// list.
	var items = new List<T> ();
	// Cast<T> converts each element as it is read; an element that is not a T throws
	// InvalidCastException here, in the first loop, before clear() runs, so the caller's
	// collection is left as it was.
	foreach (var item in global::System.Linq.Enumerable.Cast<T> (javaItems))
		items.Add (item);
	// From this point the caller's collection is empty; if an add call throws part way through, it
	// keeps only the items added before the throw.
	clear ();
	// Items go back in the order the Java collection enumerated them; for a Java HashMap that is
	// the map's iteration order, which need not match the order the caller first inserted entries.
	foreach (var item in items)
		add (item);
}

/// <summary>
/// JNI method ID of the Java constructor that takes an Android Context. It is looked up the first
/// time an exact Tracker is built and reused afterward, like every id_ field below.
/// </summary>
static IntPtr id_ctor_Landroid_content_Context_;
// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/constructor[@name='Tracker' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
[Register (".ctor", "(Landroid/content/Context;)V", "")]
public unsafe Tracker (global::Android.Content.Context p0)
	: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
{
	// If a Java handle is already attached to this instance, its Java object exists and the
	// constructor stops here rather than creating a second Java Tracker.
	if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
		return;

	// Errors from the method lookup or the Java constructor propagate to the caller of new
	// Tracker(...); if the failure comes before SetHandle, this wrapper is left with no Java
	// handle.
	try {
		// One JValue slot per constructor parameter, allocated on the stack so nothing has to be
		// freed; the same array feeds both creation steps in whichever branch runs.
		JValue* __args = stackalloc JValue [1];
		// The JValue carries p0 as a Java object reference, matching the single
		// Landroid/content/Context; parameter in the signature used below.
		__args [0] = new JValue (p0);
		// A managed subclass needs the Java class registered for that subclass, not
		// com/calberel/tracker/Tracker, so that Java calls to overridden methods come back to the
		// C# overrides; StartCreateInstance is given the managed type so it can find that class.
		if (((object) this).GetType () != typeof (Tracker)) {
			// StartCreateInstance makes the Java object and SetHandle attaches it with
			// TransferLocalRef, so this wrapper owns the reference from here on. Attaching it
			// before the Java constructor body runs lets any callback made from that constructor
			// find this C# instance.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Landroid/content/Context;)V", __args),
					JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the Java constructor with the same signature and argument
			// on the object already attached above.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Landroid/content/Context;)V", __args);
			return;
		}

		// The cached ID belongs to com/calberel/tracker/Tracker itself, which is why it is used
		// only on this exact-type path and not for subclasses.
		if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
			id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
		// Same two-step creation as the subclass branch, but aimed at the Tracker class with the
		// cached constructor ID.
		SetHandle (
				global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
				JniHandleOwnership.TransferLocalRef);
		// After this call the Java constructor has run, and the wrapper's Handle refers to a fully
		// built Java Tracker.
		JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
	} finally {
	}
}

		/// <summary>
		/// Cached delegate for the Java-to-C# getListener route. Holding it in a static field means
		/// it is created once and stays reachable while native code may call it; each cb_ field
		/// below serves its n_ method in the same way.
		/// </summary>
		static Delegate cb_getListener;
#pragma warning disable 0169
/// <summary>
/// Named as the third argument of the Register attribute on Listener's getter, so the runtime asks
/// this method for the delegate when it binds getListener on the Java peer of a managed subclass.
/// JNINativeWrapper.CreateDelegate wraps n_GetListener so managed exceptions are reported to Java
/// instead of crossing native frames.
/// </summary>
static Delegate GetGetListenerHandler ()
{
	if (cb_getListener == null)
		cb_getListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListener);
	return cb_getListener;
}

/// <summary>
/// Runs when Java calls getListener on the Java peer of a managed Tracker subclass: it finds the C#
/// object for native__this and reads its Listener property, which may be the subclass's override.
/// </summary>
static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
{
	// DoNotTransfer because JNI owns the references passed into a native method; the wrapper only
	// borrows native__this and must not delete it. Every n_ method below wraps its incoming
	// references the same way.
	var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	// ToLocalJniHandle creates a new local reference, which Java receives as the return value of
	// getListener.
	return JNIEnv.ToLocalJniHandle (__this.Listener);
}

/// <summary>
/// Hands out the delegate for the setListener direction. The field it fills, cb_setListener_…, is
/// declared further down, which C# allows because field order does not affect use.
/// </summary>
static Delegate GetSetListener_Lcom_calberel_tracker_TrackerListener_Handler ()
{
	if (cb_setListener_Lcom_calberel_tracker_TrackerListener_ == null)
		cb_setListener_Lcom_calberel_tracker_TrackerListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_calberel_tracker_TrackerListener_);
	return cb_setListener_Lcom_calberel_tracker_TrackerListener_;
}

/// <summary>
/// Entry point for Java calls to setListener on a subclass peer; the incoming listener is wrapped
/// and stored through the C# setter.
/// </summary>
static void n_SetListener_Lcom_calberel_tracker_TrackerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
{
	var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
	// Wraps the Java listener as ITrackerListener without taking ownership of its reference, for
	// the same reason as the line above.
	var p0 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ITrackerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
	// Assigning through the property runs the subclass's setter override if it has one, and
	// otherwise the setter below, which forwards to Java nonvirtually.
	__this.Listener = p0;
}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the two accessors, each resolved against the Tracker class the first time
		/// its accessor runs.
		/// </summary>
		static IntPtr id_getListener;
		static IntPtr id_setListener_Lcom_calberel_tracker_TrackerListener_;
		/// <summary>
		/// Nothing is stored on the C# side: each get asks the Java Tracker for its current
		/// listener and each set hands the new one to Java.
		/// </summary>
		public virtual unsafe global::Com.Calberel.Tracker.ITrackerListener Listener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='getListener' and count(parameter)=0]"
			[Register ("getListener", "()Lcom/calberel/tracker/TrackerListener;", "GetGetListenerHandler")]
			get {
				// Looked up once; the static ID then serves every Tracker instance, because JNI
				// method IDs belong to the class, not to one object.
				if (id_getListener == IntPtr.Zero)
					id_getListener = JNIEnv.GetMethodID (class_ref, "getListener", "()Lcom/calberel/tracker/TrackerListener;");

				try {

					// The exact-type test picks the call kind. For a plain Tracker,
					// CallObjectMethod dispatches virtually in Java. For a managed subclass the
					// Java object is the subclass's peer, whose getListener routes back into C#; a
					// base call reaching that route would loop forever, so the else branch calls
					// Tracker's Java getListener nonvirtually, fetching its ID from ThresholdClass
					// on each call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ITrackerListener> (JNIEnv.CallObjectMethod (Handle, id_getListener), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ITrackerListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListener", "()Lcom/calberel/tracker/TrackerListener;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter carries its own Register attribute and handler name, so Java calls to
			// setListener on a subclass peer reach n_SetListener_… and then this setter or its
			// override.
			[Register ("setListener", "(Lcom/calberel/tracker/TrackerListener;)V", "GetSetListener_Lcom_calberel_tracker_TrackerListener_Handler")]
			set {
				if (id_setListener_Lcom_calberel_tracker_TrackerListener_ == IntPtr.Zero)
					id_setListener_Lcom_calberel_tracker_TrackerListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/calberel/tracker/TrackerListener;)V");

				try {
					// Same choice of call kind as the getter, with the listener passed as the
					// single object argument of setListener.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setListener_Lcom_calberel_tracker_TrackerListener_, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListener", "(Lcom/calberel/tracker/TrackerListener;)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache filled by GetSetListener_…_Handler above.
		/// </summary>
		static Delegate cb_setListener_Lcom_calberel_tracker_TrackerListener_;
		/// <summary>
		/// Delegate cache for Aisles. The sub-object accessors from Aisles through TVTracking
		/// repeat this field, handler, n_ method, ID and wrapper layout, differing in the Java
		/// method name and the type returned.
		/// </summary>
		static Delegate cb_Aisles;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on Aisles(), which is how the runtime
		/// finds it when binding the Java method on a subclass peer.
		/// </summary>
		static Delegate GetAislesHandler ()
		{
			if (cb_Aisles == null)
				cb_Aisles = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Aisles);
			return cb_Aisles;
		}

		/// <summary>
		/// Java-to-C# entry for Aisles on a subclass peer: it resolves the C# object, calls its
		/// Aisles(), possibly overridden, and returns the result to Java.
		/// </summary>
		static IntPtr n_Aisles (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is borrowed from the JNI call frame, so it is wrapped without taking
			// ownership.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned Aisles wrapper is turned into a new local reference for Java; the C#
			// wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.Aisles ());
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of the Java method Aisles with signature ()Lcom/calberel/tracker/Aisles;, that is, no
		/// parameters and an Aisles object as result.
		/// </summary>
		static IntPtr id_Aisles;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Aisles' and count(parameter)=0]"
		[Register ("Aisles", "()Lcom/calberel/tracker/Aisles;", "GetAislesHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Aisles Aisles ()
		{
			// Resolved against class_ref on first call; if the loaded library has no such method,
			// the failure surfaces here on that first call, not when the Tracker was constructed.
			if (id_Aisles == IntPtr.Zero)
				id_Aisles = JNIEnv.GetMethodID (class_ref, "Aisles", "()Lcom/calberel/tracker/Aisles;");

			try {

				// The Java result is a local reference; TransferLocalRef hands it to the wrapper
				// that GetObject returns, which takes charge of freeing it. A null result from
				// Java yields a null Aisles.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisles> (JNIEnv.CallObjectMethod (Handle, id_Aisles), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Aisles> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Aisles", "()Lcom/calberel/tracker/Aisles;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Campaigns, used only when Java calls Campaigns on the peer of a
		/// managed subclass.
		/// </summary>
		static Delegate cb_Campaigns;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Campaigns, returning the cached delegate or creating it on the first
		/// request.
		/// </summary>
		static Delegate GetCampaignsHandler ()
		{
			if (cb_Campaigns == null)
				cb_Campaigns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Campaigns);
			return cb_Campaigns;
		}

		/// <summary>
		/// Routes a Java call of Campaigns on a subclass peer to the C# Campaigns(), which may be
		/// overridden, and returns its result as a new local reference.
		/// </summary>
		static IntPtr n_Campaigns (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Campaigns ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared by all instances; stays IntPtr.Zero until Campaigns() is first called on an exact
		/// Tracker or a subclass.
		/// </summary>
		static IntPtr id_Campaigns;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Campaigns' and count(parameter)=0]"
		[Register ("Campaigns", "()Lcom/calberel/tracker/Campaigns;", "GetCampaignsHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Campaigns Campaigns ()
		{
			// Signature ()Lcom/calberel/tracker/Campaigns;: no parameters, returns the library's
			// Campaigns object.
			if (id_Campaigns == IntPtr.Zero)
				id_Campaigns = JNIEnv.GetMethodID (class_ref, "Campaigns", "()Lcom/calberel/tracker/Campaigns;");

			try {

				// Each call asks Java again; no Campaigns object is cached in C#, so whatever Java
				// returns on this call is what the caller gets.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Campaigns> (JNIEnv.CallObjectMethod (Handle, id_Campaigns), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Campaigns> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Campaigns", "()Lcom/calberel/tracker/Campaigns;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Cart, following the same pattern as Aisles.
		/// </summary>
		static Delegate cb_Cart;
#pragma warning disable 0169
		static Delegate GetCartHandler ()
		{
			if (cb_Cart == null)
				cb_Cart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Cart);
			return cb_Cart;
		}

		/// <summary>
		/// Lets a managed subclass's Cart() override answer Java callers of Cart on its peer.
		/// </summary>
		static IntPtr n_Cart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Cart ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Cart, cached after the first lookup against the Tracker class.
		/// </summary>
		static IntPtr id_Cart;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Cart' and count(parameter)=0]"
		[Register ("Cart", "()Lcom/calberel/tracker/Cart;", "GetCartHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Cart Cart ()
		{
			if (id_Cart == IntPtr.Zero)
				id_Cart = JNIEnv.GetMethodID (class_ref, "Cart", "()Lcom/calberel/tracker/Cart;");

			try {

				// Exact Tracker: virtual Java call. Subclass: nonvirtual call of Tracker's own
				// Cart, so a base.Cart() from an override does not come back into C#.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Cart> (JNIEnv.CallObjectMethod (Handle, id_Cart), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Cart> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Cart", "()Lcom/calberel/tracker/Cart;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Context, the library's own Context accessor.
		/// </summary>
		static Delegate cb_Context;
#pragma warning disable 0169
		static Delegate GetContextHandler ()
		{
			if (cb_Context == null)
				cb_Context = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Context);
			return cb_Context;
		}

		/// <summary>
		/// Returns the C# Context() result to Java; the value is the library's Context type,
		/// unrelated to the Android Context passed to the constructor.
		/// </summary>
		static IntPtr n_Context (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Context returns the library's Com.Calberel.Tracker.Context type. That is a separate type
		/// from Android's Context.
		/// </summary>
		static IntPtr id_Context;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Context' and count(parameter)=0]"
		[Register ("Context", "()Lcom/calberel/tracker/Context;", "GetContextHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Context Context ()
		{
			// The signature names com/calberel/tracker/Context, not android/content/Context, which
			// is what makes this a different method from anything involving the constructor's
			// argument.
			if (id_Context == IntPtr.Zero)
				id_Context = JNIEnv.GetMethodID (class_ref, "Context", "()Lcom/calberel/tracker/Context;");

			try {

				// TransferLocalRef lets the returned wrapper own and later free the local
				// reference from CallObjectMethod.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Context> (JNIEnv.CallObjectMethod (Handle, id_Context), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Context> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Context", "()Lcom/calberel/tracker/Context;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for CustomObjects.
		/// </summary>
		static Delegate cb_CustomObjects;
#pragma warning disable 0169
		static Delegate GetCustomObjectsHandler ()
		{
			if (cb_CustomObjects == null)
				cb_CustomObjects = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CustomObjects);
			return cb_CustomObjects;
		}

		/// <summary>
		/// Entry from Java for CustomObjects on a subclass peer; the C# method's result becomes a
		/// new local reference for the caller.
		/// </summary>
		static IntPtr n_CustomObjects (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CustomObjects ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for CustomObjects with signature ()Lcom/calberel/tracker/CustomObjects;.
		/// </summary>
		static IntPtr id_CustomObjects;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='CustomObjects' and count(parameter)=0]"
		[Register ("CustomObjects", "()Lcom/calberel/tracker/CustomObjects;", "GetCustomObjectsHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.CustomObjects CustomObjects ()
		{
			if (id_CustomObjects == IntPtr.Zero)
				id_CustomObjects = JNIEnv.GetMethodID (class_ref, "CustomObjects", "()Lcom/calberel/tracker/CustomObjects;");

			try {

				// Same virtual or nonvirtual choice as every instance wrapper; in the subclass
				// branch the method ID is looked up on each call rather than cached.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomObjects> (JNIEnv.CallObjectMethod (Handle, id_CustomObjects), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomObjects> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CustomObjects", "()Lcom/calberel/tracker/CustomObjects;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for CustomTreeStructures.
		/// </summary>
		static Delegate cb_CustomTreeStructures;
#pragma warning disable 0169
		static Delegate GetCustomTreeStructuresHandler ()
		{
			if (cb_CustomTreeStructures == null)
				cb_CustomTreeStructures = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CustomTreeStructures);
			return cb_CustomTreeStructures;
		}

		static IntPtr n_CustomTreeStructures (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CustomTreeStructures ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for CustomTreeStructures; no arguments are passed, so no local references need
		/// freeing in this wrapper.
		/// </summary>
		static IntPtr id_CustomTreeStructures;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='CustomTreeStructures' and count(parameter)=0]"
		[Register ("CustomTreeStructures", "()Lcom/calberel/tracker/CustomTreeStructures;", "GetCustomTreeStructuresHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.CustomTreeStructures CustomTreeStructures ()
		{
			if (id_CustomTreeStructures == IntPtr.Zero)
				id_CustomTreeStructures = JNIEnv.GetMethodID (class_ref, "CustomTreeStructures", "()Lcom/calberel/tracker/CustomTreeStructures;");

			try {

				// A plain Tracker goes through CallObjectMethod, a subclass through
				// CallNonvirtualObjectMethod on ThresholdClass; both results are wrapped with
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructures> (JNIEnv.CallObjectMethod (Handle, id_CustomTreeStructures), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomTreeStructures> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CustomTreeStructures", "()Lcom/calberel/tracker/CustomTreeStructures;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for CustomVars.
		/// </summary>
		static Delegate cb_CustomVars;
#pragma warning disable 0169
		static Delegate GetCustomVarsHandler ()
		{
			if (cb_CustomVars == null)
				cb_CustomVars = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CustomVars);
			return cb_CustomVars;
		}

		static IntPtr n_CustomVars (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CustomVars ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for CustomVars, looked up with the signature
		/// ()Lcom/calberel/tracker/CustomVars;.
		/// </summary>
		static IntPtr id_CustomVars;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='CustomVars' and count(parameter)=0]"
		[Register ("CustomVars", "()Lcom/calberel/tracker/CustomVars;", "GetCustomVarsHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.CustomVars CustomVars ()
		{
			if (id_CustomVars == IntPtr.Zero)
				id_CustomVars = JNIEnv.GetMethodID (class_ref, "CustomVars", "()Lcom/calberel/tracker/CustomVars;");

			try {

				// A Java exception thrown by CustomVars is raised in C# as a managed exception at
				// this call; the empty finally has nothing to release here.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomVars> (JNIEnv.CallObjectMethod (Handle, id_CustomVars), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.CustomVars> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CustomVars", "()Lcom/calberel/tracker/CustomVars;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for DynamicScreens.
		/// </summary>
		static Delegate cb_DynamicScreens;
#pragma warning disable 0169
		static Delegate GetDynamicScreensHandler ()
		{
			if (cb_DynamicScreens == null)
				cb_DynamicScreens = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DynamicScreens);
			return cb_DynamicScreens;
		}

		static IntPtr n_DynamicScreens (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DynamicScreens ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for DynamicScreens, shared across all Tracker instances.
		/// </summary>
		static IntPtr id_DynamicScreens;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='DynamicScreens' and count(parameter)=0]"
		[Register ("DynamicScreens", "()Lcom/calberel/tracker/DynamicScreens;", "GetDynamicScreensHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.DynamicScreens DynamicScreens ()
		{
			if (id_DynamicScreens == IntPtr.Zero)
				id_DynamicScreens = JNIEnv.GetMethodID (class_ref, "DynamicScreens", "()Lcom/calberel/tracker/DynamicScreens;");

			try {

				// Returns a DynamicScreens wrapper around whatever Java returned, or null when
				// Java returned null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens> (JNIEnv.CallObjectMethod (Handle, id_DynamicScreens), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.DynamicScreens> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "DynamicScreens", "()Lcom/calberel/tracker/DynamicScreens;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Gestures.
		/// </summary>
		static Delegate cb_Gestures;
#pragma warning disable 0169
		static Delegate GetGesturesHandler ()
		{
			if (cb_Gestures == null)
				cb_Gestures = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Gestures);
			return cb_Gestures;
		}

		static IntPtr n_Gestures (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Gestures ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for Gestures with signature ()Lcom/calberel/tracker/Gestures;.
		/// </summary>
		static IntPtr id_Gestures;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Gestures' and count(parameter)=0]"
		[Register ("Gestures", "()Lcom/calberel/tracker/Gestures;", "GetGesturesHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Gestures Gestures ()
		{
			if (id_Gestures == IntPtr.Zero)
				id_Gestures = JNIEnv.GetMethodID (class_ref, "Gestures", "()Lcom/calberel/tracker/Gestures;");

			try {

				// Subclass instances bypass their own Java peer here and call Tracker's Gestures
				// directly, for the recursion reason given at the Listener getter.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gestures> (JNIEnv.CallObjectMethod (Handle, id_Gestures), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Gestures> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Gestures", "()Lcom/calberel/tracker/Gestures;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for IdentifiedVisitor.
		/// </summary>
		static Delegate cb_IdentifiedVisitor;
#pragma warning disable 0169
		static Delegate GetIdentifiedVisitorHandler ()
		{
			if (cb_IdentifiedVisitor == null)
				cb_IdentifiedVisitor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IdentifiedVisitor);
			return cb_IdentifiedVisitor;
		}

		static IntPtr n_IdentifiedVisitor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IdentifiedVisitor ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for IdentifiedVisitor; resolved against class_ref, never against a subclass's
		/// Java class.
		/// </summary>
		static IntPtr id_IdentifiedVisitor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='IdentifiedVisitor' and count(parameter)=0]"
		[Register ("IdentifiedVisitor", "()Lcom/calberel/tracker/IdentifiedVisitor;", "GetIdentifiedVisitorHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.IdentifiedVisitor IdentifiedVisitor ()
		{
			if (id_IdentifiedVisitor == IntPtr.Zero)
				id_IdentifiedVisitor = JNIEnv.GetMethodID (class_ref, "IdentifiedVisitor", "()Lcom/calberel/tracker/IdentifiedVisitor;");

			try {

				// Wraps the Java IdentifiedVisitor result; ownership of its local reference passes
				// to the returned wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.IdentifiedVisitor> (JNIEnv.CallObjectMethod (Handle, id_IdentifiedVisitor), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.IdentifiedVisitor> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "IdentifiedVisitor", "()Lcom/calberel/tracker/IdentifiedVisitor;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for InternalSearches.
		/// </summary>
		static Delegate cb_InternalSearches;
#pragma warning disable 0169
		static Delegate GetInternalSearchesHandler ()
		{
			if (cb_InternalSearches == null)
				cb_InternalSearches = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InternalSearches);
			return cb_InternalSearches;
		}

		static IntPtr n_InternalSearches (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InternalSearches ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for InternalSearches, filled the first time the wrapper runs.
		/// </summary>
		static IntPtr id_InternalSearches;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='InternalSearches' and count(parameter)=0]"
		[Register ("InternalSearches", "()Lcom/calberel/tracker/InternalSearches;", "GetInternalSearchesHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.InternalSearches InternalSearches ()
		{
			if (id_InternalSearches == IntPtr.Zero)
				id_InternalSearches = JNIEnv.GetMethodID (class_ref, "InternalSearches", "()Lcom/calberel/tracker/InternalSearches;");

			try {

				// Same dispatch as the other accessors: virtual for an exact Tracker, nonvirtual
				// through ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearches> (JNIEnv.CallObjectMethod (Handle, id_InternalSearches), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.InternalSearches> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "InternalSearches", "()Lcom/calberel/tracker/InternalSearches;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Locations.
		/// </summary>
		static Delegate cb_Locations;
#pragma warning disable 0169
		static Delegate GetLocationsHandler ()
		{
			if (cb_Locations == null)
				cb_Locations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Locations);
			return cb_Locations;
		}

		static IntPtr n_Locations (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Locations ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for Locations with signature ()Lcom/calberel/tracker/Locations;.
		/// </summary>
		static IntPtr id_Locations;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Locations' and count(parameter)=0]"
		[Register ("Locations", "()Lcom/calberel/tracker/Locations;", "GetLocationsHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Locations Locations ()
		{
			if (id_Locations == IntPtr.Zero)
				id_Locations = JNIEnv.GetMethodID (class_ref, "Locations", "()Lcom/calberel/tracker/Locations;");

			try {

				// The result is wrapped as Locations; a null Java result gives a null C# value, so
				// callers should check before using it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Locations> (JNIEnv.CallObjectMethod (Handle, id_Locations), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Locations> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Locations", "()Lcom/calberel/tracker/Locations;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for NuggAds.
		/// </summary>
		static Delegate cb_NuggAds;
#pragma warning disable 0169
		static Delegate GetNuggAdsHandler ()
		{
			if (cb_NuggAds == null)
				cb_NuggAds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NuggAds);
			return cb_NuggAds;
		}

		static IntPtr n_NuggAds (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NuggAds ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for NuggAds, shared by all instances once looked up.
		/// </summary>
		static IntPtr id_NuggAds;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='NuggAds' and count(parameter)=0]"
		[Register ("NuggAds", "()Lcom/calberel/tracker/NuggAds;", "GetNuggAdsHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.NuggAds NuggAds ()
		{
			if (id_NuggAds == IntPtr.Zero)
				id_NuggAds = JNIEnv.GetMethodID (class_ref, "NuggAds", "()Lcom/calberel/tracker/NuggAds;");

			try {

				// Each call returns a wrapper for the object Java hands back on that call; nothing
				// is kept between calls on the C# side.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.NuggAds> (JNIEnv.CallObjectMethod (Handle, id_NuggAds), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.NuggAds> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "NuggAds", "()Lcom/calberel/tracker/NuggAds;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Offline.
		/// </summary>
		static Delegate cb_Offline;
#pragma warning disable 0169
		static Delegate GetOfflineHandler ()
		{
			if (cb_Offline == null)
				cb_Offline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Offline);
			return cb_Offline;
		}

		static IntPtr n_Offline (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Offline ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for Offline with signature ()Lcom/calberel/tracker/Offline;.
		/// </summary>
		static IntPtr id_Offline;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Offline' and count(parameter)=0]"
		[Register ("Offline", "()Lcom/calberel/tracker/Offline;", "GetOfflineHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Offline Offline ()
		{
			if (id_Offline == IntPtr.Zero)
				id_Offline = JNIEnv.GetMethodID (class_ref, "Offline", "()Lcom/calberel/tracker/Offline;");

			try {

				// Subclass branch calls Tracker's Java Offline nonvirtually, fetching the method
				// ID from ThresholdClass on each call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Offline> (JNIEnv.CallObjectMethod (Handle, id_Offline), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Offline> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Offline", "()Lcom/calberel/tracker/Offline;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Orders.
		/// </summary>
		static Delegate cb_Orders;
#pragma warning disable 0169
		static Delegate GetOrdersHandler ()
		{
			if (cb_Orders == null)
				cb_Orders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Orders);
			return cb_Orders;
		}

		static IntPtr n_Orders (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Orders ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for Orders; a missing Java method makes the first lookup fail instead of
		/// returning an ID.
		/// </summary>
		static IntPtr id_Orders;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Orders' and count(parameter)=0]"
		[Register ("Orders", "()Lcom/calberel/tracker/Orders;", "GetOrdersHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Orders Orders ()
		{
			if (id_Orders == IntPtr.Zero)
				id_Orders = JNIEnv.GetMethodID (class_ref, "Orders", "()Lcom/calberel/tracker/Orders;");

			try {

				// The local reference from Java is handed to the returned Orders wrapper through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Orders> (JNIEnv.CallObjectMethod (Handle, id_Orders), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Orders> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Orders", "()Lcom/calberel/tracker/Orders;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Players; the C# method and Java method are both named Players, while
		/// the returned type is MediaPlayers.
		/// </summary>
		static Delegate cb_Players;
#pragma warning disable 0169
		static Delegate GetPlayersHandler ()
		{
			if (cb_Players == null)
				cb_Players = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Players);
			return cb_Players;
		}

		static IntPtr n_Players (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Players ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for Players; its Java return type in the signature is
		/// com/calberel/tracker/MediaPlayers.
		/// </summary>
		static IntPtr id_Players;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Players' and count(parameter)=0]"
		[Register ("Players", "()Lcom/calberel/tracker/MediaPlayers;", "GetPlayersHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.MediaPlayers Players ()
		{
			// The signature here must name MediaPlayers, not Players, to match the Java method; a
			// mismatch would fail the lookup.
			if (id_Players == IntPtr.Zero)
				id_Players = JNIEnv.GetMethodID (class_ref, "Players", "()Lcom/calberel/tracker/MediaPlayers;");

			try {

				// The result is wrapped as MediaPlayers, following the Java return type rather
				// than the method name.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayers> (JNIEnv.CallObjectMethod (Handle, id_Players), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayers> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Players", "()Lcom/calberel/tracker/MediaPlayers;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Products.
		/// </summary>
		static Delegate cb_Products;
#pragma warning disable 0169
		static Delegate GetProductsHandler ()
		{
			if (cb_Products == null)
				cb_Products = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Products);
			return cb_Products;
		}

		static IntPtr n_Products (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Products ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for Products with signature ()Lcom/calberel/tracker/Products;.
		/// </summary>
		static IntPtr id_Products;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Products' and count(parameter)=0]"
		[Register ("Products", "()Lcom/calberel/tracker/Products;", "GetProductsHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Products Products ()
		{
			if (id_Products == IntPtr.Zero)
				id_Products = JNIEnv.GetMethodID (class_ref, "Products", "()Lcom/calberel/tracker/Products;");

			try {

				// Same two call kinds as the other accessors; the wrapper takes charge of the
				// returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Products> (JNIEnv.CallObjectMethod (Handle, id_Products), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Products> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Products", "()Lcom/calberel/tracker/Products;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Publishers.
		/// </summary>
		static Delegate cb_Publishers;
#pragma warning disable 0169
		static Delegate GetPublishersHandler ()
		{
			if (cb_Publishers == null)
				cb_Publishers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Publishers);
			return cb_Publishers;
		}

		static IntPtr n_Publishers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Publishers ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for Publishers, resolved against the Tracker class on first use.
		/// </summary>
		static IntPtr id_Publishers;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Publishers' and count(parameter)=0]"
		[Register ("Publishers", "()Lcom/calberel/tracker/Publishers;", "GetPublishersHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Publishers Publishers ()
		{
			if (id_Publishers == IntPtr.Zero)
				id_Publishers = JNIEnv.GetMethodID (class_ref, "Publishers", "()Lcom/calberel/tracker/Publishers;");

			try {

				// Returns a Publishers wrapper for the Java result, or null when Java returns
				// null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publishers> (JNIEnv.CallObjectMethod (Handle, id_Publishers), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Publishers> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Publishers", "()Lcom/calberel/tracker/Publishers;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Screens.
		/// </summary>
		static Delegate cb_Screens;
#pragma warning disable 0169
		static Delegate GetScreensHandler ()
		{
			if (cb_Screens == null)
				cb_Screens = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Screens);
			return cb_Screens;
		}

		static IntPtr n_Screens (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Screens ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for Screens with signature ()Lcom/calberel/tracker/Screens;.
		/// </summary>
		static IntPtr id_Screens;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='Screens' and count(parameter)=0]"
		[Register ("Screens", "()Lcom/calberel/tracker/Screens;", "GetScreensHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Screens Screens ()
		{
			if (id_Screens == IntPtr.Zero)
				id_Screens = JNIEnv.GetMethodID (class_ref, "Screens", "()Lcom/calberel/tracker/Screens;");

			try {

				// Exact-type test again: equal to ThresholdType means virtual dispatch, otherwise
				// nonvirtual dispatch to Tracker's own Screens.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screens> (JNIEnv.CallObjectMethod (Handle, id_Screens), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Screens> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Screens", "()Lcom/calberel/tracker/Screens;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for SelfPromotions.
		/// </summary>
		static Delegate cb_SelfPromotions;
#pragma warning disable 0169
		static Delegate GetSelfPromotionsHandler ()
		{
			if (cb_SelfPromotions == null)
				cb_SelfPromotions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SelfPromotions);
			return cb_SelfPromotions;
		}

		static IntPtr n_SelfPromotions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SelfPromotions ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for SelfPromotions, shared by all instances.
		/// </summary>
		static IntPtr id_SelfPromotions;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='SelfPromotions' and count(parameter)=0]"
		[Register ("SelfPromotions", "()Lcom/calberel/tracker/SelfPromotions;", "GetSelfPromotionsHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.SelfPromotions SelfPromotions ()
		{
			if (id_SelfPromotions == IntPtr.Zero)
				id_SelfPromotions = JNIEnv.GetMethodID (class_ref, "SelfPromotions", "()Lcom/calberel/tracker/SelfPromotions;");

			try {

				// The SelfPromotions wrapper owns the returned local reference through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.SelfPromotions> (JNIEnv.CallObjectMethod (Handle, id_SelfPromotions), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.SelfPromotions> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SelfPromotions", "()Lcom/calberel/tracker/SelfPromotions;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for TVTracking, the last of the sub-object accessors.
		/// </summary>
		static Delegate cb_TVTracking;
#pragma warning disable 0169
		static Delegate GetTVTrackingHandler ()
		{
			if (cb_TVTracking == null)
				cb_TVTracking = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_TVTracking);
			return cb_TVTracking;
		}

		static IntPtr n_TVTracking (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TVTracking ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for TVTracking with signature ()Lcom/calberel/tracker/TVTracking;.
		/// </summary>
		static IntPtr id_TVTracking;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='TVTracking' and count(parameter)=0]"
		[Register ("TVTracking", "()Lcom/calberel/tracker/TVTracking;", "GetTVTrackingHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.TVTracking TVTracking ()
		{
			if (id_TVTracking == IntPtr.Zero)
				id_TVTracking = JNIEnv.GetMethodID (class_ref, "TVTracking", "()Lcom/calberel/tracker/TVTracking;");

			try {

				// Same dispatch and wrapping as the accessors above; the subclass branch fetches
				// its method ID from ThresholdClass on each call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.TVTracking> (JNIEnv.CallObjectMethod (Handle, id_TVTracking), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.TVTracking> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "TVTracking", "()Lcom/calberel/tracker/TVTracking;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the dispatch route from Java into C#.
		/// </summary>
		static Delegate cb_dispatch;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Dispatch(); the delegate type takes only
		/// the environment and object pointers, since dispatch has no parameters.
		/// </summary>
		static Delegate GetDispatchHandler ()
		{
			if (cb_dispatch == null)
				cb_dispatch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispatch);
			return cb_dispatch;
		}

		/// <summary>
		/// Lets a subclass's Dispatch() override handle Java calls of dispatch on its peer; nothing
		/// is returned to Java.
		/// </summary>
		static void n_Dispatch (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispatch ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for dispatch, signature ()V: no parameters and no result.
		/// </summary>
		static IntPtr id_dispatch;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='dispatch' and count(parameter)=0]"
		[Register ("dispatch", "()V", "GetDispatchHandler")]
		public virtual unsafe void Dispatch ()
		{
			// The Java name is lower-case dispatch while the C# method is Dispatch; the lookup has
			// to use the Java name.
			if (id_dispatch == IntPtr.Zero)
				id_dispatch = JNIEnv.GetMethodID (class_ref, "dispatch", "()V");

			try {
				// CallVoidMethod for an exact Tracker, CallNonvirtualVoidMethod for a subclass; a
				// Java exception from dispatch is raised in C# at this call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_dispatch);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatch", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Static method ID, obtained with GetStaticMethodID; JNI keeps static and instance method
		/// IDs apart, hence the separate lookup call.
		/// </summary>
		static IntPtr id_doNotTrack_Z;
		/// <summary>
		/// Static, so it acts on the Java class as a whole and needs no Tracker instance; static
		/// Java methods are not overridden per object, so there is no virtual or nonvirtual choice.
		/// </summary>
		public static unsafe void DoNotTrack (bool value)
		{
			if (id_doNotTrack_Z == IntPtr.Zero)
				id_doNotTrack_Z = JNIEnv.GetStaticMethodID (class_ref, "doNotTrack", "(Z)V");

			try {
				// Calls doNotTrack with signature (Z)V: one Java boolean argument, no result.
				JNIEnv.CallStaticVoidMethod (class_ref, id_doNotTrack_Z, new JValue (value));
			} finally {
			}
		}

		/// <summary>
		/// Static method ID for doNotTrackEnabled, signature ()Z.
		/// </summary>
		static IntPtr id_doNotTrackEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='doNotTrackEnabled' and count(parameter)=0]"
		[Register ("doNotTrackEnabled", "()Z", "")]
		public static unsafe bool DoNotTrackEnabled ()
		{
			// Resolved once against class_ref; every later call reuses it.
			if (id_doNotTrackEnabled == IntPtr.Zero)
				id_doNotTrackEnabled = JNIEnv.GetStaticMethodID (class_ref, "doNotTrackEnabled", "()Z");

			try {
				// Returns the Java boolean as a C# bool. The Register attribute gives an empty
				// connector, so Java has no route into C# for this method, which a static method
				// could not be overridden through anyway.
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_doNotTrackEnabled);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the getUserId route from Java into C#.
		/// </summary>
		static Delegate cb_getUserId_Lcom_calberel_tracker_UserIdCallback_;
#pragma warning disable 0169
		static Delegate GetGetUserId_Lcom_calberel_tracker_UserIdCallback_Handler ()
		{
			if (cb_getUserId_Lcom_calberel_tracker_UserIdCallback_ == null)
				cb_getUserId_Lcom_calberel_tracker_UserIdCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetUserId_Lcom_calberel_tracker_UserIdCallback_);
			return cb_getUserId_Lcom_calberel_tracker_UserIdCallback_;
		}

		/// <summary>
		/// Wraps the Java callback argument as IUserIdCallback and passes it to the C# GetUserId,
		/// possibly an override.
		/// </summary>
		static void n_GetUserId_Lcom_calberel_tracker_UserIdCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback reference belongs to the JNI frame, so it is wrapped without taking
			// ownership.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.IUserIdCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetUserId (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getUserId with signature (Lcom/calberel/tracker/UserIdCallback;)V.
		/// </summary>
		static IntPtr id_getUserId_Lcom_calberel_tracker_UserIdCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='getUserId' and count(parameter)=1 and parameter[1][@type='com.calberel.tracker.UserIdCallback']]"
		[Register ("getUserId", "(Lcom/calberel/tracker/UserIdCallback;)V", "GetGetUserId_Lcom_calberel_tracker_UserIdCallback_Handler")]
		public virtual unsafe void GetUserId (global::Com.Calberel.Tracker.IUserIdCallback callback)
		{
			// The Java name getUserId is used for the lookup; the C# name differs only in its
			// first letter.
			if (id_getUserId_Lcom_calberel_tracker_UserIdCallback_ == IntPtr.Zero)
				id_getUserId_Lcom_calberel_tracker_UserIdCallback_ = JNIEnv.GetMethodID (class_ref, "getUserId", "(Lcom/calberel/tracker/UserIdCallback;)V");

			try {
				// No id is returned from this call; the method is void and hands the callback to
				// Java, which decides when to call it with a result.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getUserId_Lcom_calberel_tracker_UserIdCallback_, new JValue (callback));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserId", "(Lcom/calberel/tracker/UserIdCallback;)V"), new JValue (callback));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the three-argument setConfig that takes a name, a value and a
		/// callback.
		/// </summary>
		static Delegate cb_setConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_;
#pragma warning disable 0169
		static Delegate GetSetConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_Handler ()
		{
			if (cb_setConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_ == null)
				cb_setConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_);
			return cb_setConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_;
		}

		/// <summary>
		/// Converts a Java call of this setConfig overload on a subclass peer into a C#
		/// SetConfig(string, Object, ISetConfigCallback) call.
		/// </summary>
		static void n_SetConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java string into a managed string; DoNotTransfer leaves the JNI
			// reference where it is.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The callback is wrapped as ISetConfigCallback without taking its reference.
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetConfig (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setConfig(String, Object, SetConfigCallback); the other setConfig overload
		/// has its own ID because JNI tells overloads apart by signature.
		/// </summary>
		static IntPtr id_setConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setConfig' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.calberel.tracker.SetConfigCallback']]"
		[Register ("setConfig", "(Ljava/lang/String;Ljava/lang/Object;Lcom/calberel/tracker/SetConfigCallback;)V", "GetSetConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_Handler")]
		public virtual unsafe void SetConfig (string name, global::Java.Lang.Object value, global::Com.Calberel.Tracker.ISetConfigCallback callback)
		{
			// Looked up on first call; the signature string must match the Java method exactly,
			// including the parameter order.
			if (id_setConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_ == IntPtr.Zero)
				id_setConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_ = JNIEnv.GetMethodID (class_ref, "setConfig", "(Ljava/lang/String;Ljava/lang/Object;Lcom/calberel/tracker/SetConfigCallback;)V");
			// NewString makes a local reference for the name; it must outlive the Java call and is
			// released in the finally below.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// value and callback are passed as object references; only the name needed
				// conversion into a new Java string.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setConfig_Ljava_lang_String_Ljava_lang_Object_Lcom_calberel_tracker_SetConfigCallback_, new JValue (native_name), new JValue (value), new JValue (callback));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConfig", "(Ljava/lang/String;Ljava/lang/Object;Lcom/calberel/tracker/SetConfigCallback;)V"), new JValue (native_name), new JValue (value), new JValue (callback));
			} finally {
				// Placed in finally so the name's local reference is released even when the Java
				// call throws; without it, repeated calls could fill the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Delegate cache for the setConfig overload taking a HashMap, a boolean and a callback.
		/// </summary>
		static Delegate cb_setConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_;
#pragma warning disable 0169
		static Delegate GetSetConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_Handler ()
		{
			if (cb_setConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_ == null)
				cb_setConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_SetConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_);
			return cb_setConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_;
		}

		/// <summary>
		/// The Java boolean arrives directly as bool, so only the map and callback need wrapping.
		/// </summary>
		static void n_SetConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java HashMap as a JavaDictionary over that same map; changes made by the
			// C# method go straight into the Java map.
			var p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ISetConfigCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetConfig (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setConfig(HashMap, boolean, SetConfigCallback).
		/// </summary>
		static IntPtr id_setConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setConfig' and count(parameter)=3 and parameter[1][@type='java.util.HashMap&lt;String, Object&gt;'] and parameter[2][@type='boolean'] and parameter[3][@type='com.calberel.tracker.SetConfigCallback']]"
		[Register ("setConfig", "(Ljava/util/HashMap;ZLcom/calberel/tracker/SetConfigCallback;)V", "GetSetConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_Handler")]
		public virtual unsafe void SetConfig (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> configs, bool addToUrl, global::Com.Calberel.Tracker.ISetConfigCallback callback)
		{
			// The signature names java/util/HashMap, so the Java side receives a HashMap built
			// from or wrapping configs.
			if (id_setConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_ == IntPtr.Zero)
				id_setConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_ = JNIEnv.GetMethodID (class_ref, "setConfig", "(Ljava/util/HashMap;ZLcom/calberel/tracker/SetConfigCallback;)V");
			// Builds the Java-side map handle from configs; the handle is a local reference
			// released in the finally.
			IntPtr native_configs = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (configs);
			try {
				// addToUrl travels as a Java boolean; configs and callback as object references.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setConfig_Ljava_util_HashMap_ZLcom_calberel_tracker_SetConfigCallback_, new JValue (native_configs), new JValue (addToUrl), new JValue (callback));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConfig", "(Ljava/util/HashMap;ZLcom/calberel/tracker/SetConfigCallback;)V"), new JValue (native_configs), new JValue (addToUrl), new JValue (callback));
				// Copy-back sits inside try after the call, so it runs only when Java returned
				// normally; if setConfig throws, configs keeps its old contents. For configs {"a":
				// x} that Java extends with "b": y, the caller's dictionary ends as {"a": x, "b":
				// y}.
				if (configs != null)
					CopyBack<KeyValuePair<string, global::Java.Lang.Object>> (global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_configs, JniHandleOwnership.DoNotTransfer), configs.Clear, configs.Add);
			} finally {
				// Released after the copy-back, because the copy-back reads through
				// native_configs.
				JNIEnv.DeleteLocalRef (native_configs);
			}
		}

		/// <summary>
		/// Delegate cache for setParam(String, boolean); each setParam overload has its own cache,
		/// handler and n_ method because JNI tells them apart by signature.
		/// </summary>
		static Delegate cb_setParam_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSetParam_Ljava_lang_String_ZHandler ()
		{
			if (cb_setParam_Ljava_lang_String_Z == null)
				cb_setParam_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_SetParam_Ljava_lang_String_Z);
			return cb_setParam_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts a Java setParam(String, boolean) call on a subclass peer into the C#
		/// SetParam(string, bool) call.
		/// </summary>
		static IntPtr n_SetParam_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// __ret is the Tracker the C# method returned; the next line gives Java a new local
			// reference to it.
			var __ret = __this.SetParam (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setParam(String, boolean, ParamOption).
		/// </summary>
		static Delegate cb_setParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_;
#pragma warning disable 0169
		static Delegate GetSetParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_Handler ()
		{
			if (cb_setParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_ == null)
				cb_setParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_SetParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_);
			return cb_setParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_;
		}

		/// <summary>
		/// Same as the two-argument boolean route, plus a ParamOption argument.
		/// </summary>
		static IntPtr n_SetParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The option is wrapped as ParamOption without taking its reference.
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (native_p2, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetParam (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setParam(String, double).
		/// </summary>
		static Delegate cb_setParam_Ljava_lang_String_D;
#pragma warning disable 0169
		static Delegate GetSetParam_Ljava_lang_String_DHandler ()
		{
			if (cb_setParam_Ljava_lang_String_D == null)
				cb_setParam_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, IntPtr>) n_SetParam_Ljava_lang_String_D);
			return cb_setParam_Ljava_lang_String_D;
		}

		/// <summary>
		/// A Java call setParam("k", 2.5) on a subclass peer arrives here with p1 = 2.5 and runs
		/// the C# SetParam(string, double) or its override.
		/// </summary>
		static IntPtr n_SetParam_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetParam (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate cb_setParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_;
#pragma warning disable 0169
		static Delegate GetSetParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_Handler ()
		{
			if (cb_setParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_ == null)
				cb_setParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, IntPtr, IntPtr>) n_SetParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_);
			return cb_setParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_;
		}

		static IntPtr n_SetParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (native_p2, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetParam (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate cb_setParam_Ljava_lang_String_F;
#pragma warning disable 0169
		static Delegate GetSetParam_Ljava_lang_String_FHandler ()
		{
			if (cb_setParam_Ljava_lang_String_F == null)
				cb_setParam_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, IntPtr>) n_SetParam_Ljava_lang_String_F);
			return cb_setParam_Ljava_lang_String_F;
		}

		/// <summary>
		/// Float route: a Java float value such as 2.5f arrives as p1 and selects SetParam(string,
		/// float) on the C# side.
		/// </summary>
		static IntPtr n_SetParam_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetParam (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate cb_setParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_;
#pragma warning disable 0169
		static Delegate GetSetParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_Handler ()
		{
			if (cb_setParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_ == null)
				cb_setParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, IntPtr, IntPtr>) n_SetParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_);
			return cb_setParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_;
		}

		static IntPtr n_SetParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (native_p2, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetParam (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate cb_setParam_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetSetParam_Ljava_lang_String_IHandler ()
		{
			if (cb_setParam_Ljava_lang_String_I == null)
				cb_setParam_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetParam_Ljava_lang_String_I);
			return cb_setParam_Ljava_lang_String_I;
		}

		/// <summary>
		/// Int route: a Java int such as 3 arrives as p1 and selects SetParam(string, int).
		/// </summary>
		static IntPtr n_SetParam_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetParam (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate cb_setParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_;
#pragma warning disable 0169
		static Delegate GetSetParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_Handler ()
		{
			if (cb_setParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_ == null)
				cb_setParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SetParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_);
			return cb_setParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_;
		}

		static IntPtr n_SetParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (native_p2, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetParam (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setParam(String, Object[]).
		/// </summary>
		static Delegate cb_setParam_Ljava_lang_String_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetParam_Ljava_lang_String_arrayLjava_lang_Object_Handler ()
		{
			if (cb_setParam_Ljava_lang_String_arrayLjava_lang_Object_ == null)
				cb_setParam_Ljava_lang_String_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetParam_Ljava_lang_String_arrayLjava_lang_Object_);
			return cb_setParam_Ljava_lang_String_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Java-to-C# route for the array overload; unlike the scalar routes, it also writes
		/// changes to the array back to Java.
		/// </summary>
		static IntPtr n_SetParam_Ljava_lang_String_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1 is a managed array built from the Java array; it is what the C# SetParam
			// receives.
			var p1 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			var __ret = __this.SetParam (p0, p1);
			// After the C# method returns, CopyArray writes the managed elements back into the
			// Java array, so if an override sets values[0] to x, Java's array also holds x at
			// index 0. A null Java array gives a null p1 and nothing to copy.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			// Returned only after the copy-back, so Java sees the updated array when its call
			// returns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate cb_setParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_;
#pragma warning disable 0169
		static Delegate GetSetParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_Handler ()
		{
			if (cb_setParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_ == null)
				cb_setParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_);
			return cb_setParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_;
		}

		/// <summary>
		/// Same array handling as the two-argument route, with a ParamOption wrapped as well.
		/// </summary>
		static IntPtr n_SetParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (native_p2, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetParam (p0, p1, p2);
			// Copy-back runs before the return, as in the two-argument array route.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setParam(String, String).
		/// </summary>
		static Delegate cb_setParam_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetParam_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setParam_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setParam_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetParam_Ljava_lang_String_Ljava_lang_String_);
			return cb_setParam_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are read into managed strings before the C# method runs.
		/// </summary>
		static IntPtr n_SetParam_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer leaves the JNI reference to the value in place.
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetParam (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate cb_setParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_;
#pragma warning disable 0169
		static Delegate GetSetParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_Handler ()
		{
			if (cb_setParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_ == null)
				cb_setParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_);
			return cb_setParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_;
		}

		/// <summary>
		/// String value plus ParamOption; all three arguments are converted before the C# call.
		/// </summary>
		static IntPtr n_SetParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (native_p2, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetParam (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate cb_setParam_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetParam_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_setParam_Ljava_lang_String_Ljava_util_List_ == null)
				cb_setParam_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetParam_Ljava_lang_String_Ljava_util_List_);
			return cb_setParam_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-C# route for setParam(String, List).
		/// </summary>
		static IntPtr n_SetParam_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// JavaList.FromJniHandle wraps the Java list itself, so changes the C# method makes
			// reach Java directly and no copy-back step is needed.
			var p1 = global::Android.Runtime.JavaList.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetParam (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate cb_setParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_;
#pragma warning disable 0169
		static Delegate GetSetParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_Handler ()
		{
			if (cb_setParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_ == null)
				cb_setParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_);
			return cb_setParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_;
		}

		/// <summary>
		/// List value plus ParamOption, wrapped in the same way.
		/// </summary>
		static IntPtr n_SetParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JavaList.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (native_p2, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetParam (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate cb_setParam_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetParam_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_setParam_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_setParam_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetParam_Ljava_lang_String_Ljava_util_Map_);
			return cb_setParam_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-C# route for setParam(String, Map).
		/// </summary>
		static IntPtr n_SetParam_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The non-generic JavaDictionary wraps the Java map itself, as JavaList does for
			// lists, so no copy-back follows.
			var p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetParam (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate cb_setParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_;
#pragma warning disable 0169
		static Delegate GetSetParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_Handler ()
		{
			if (cb_setParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_ == null)
				cb_setParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_);
			return cb_setParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_;
		}

		/// <summary>
		/// Map value plus ParamOption.
		/// </summary>
		static IntPtr n_SetParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.ParamOption> (native_p2, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetParam (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for unsetParam(String).
		/// </summary>
		static Delegate cb_unsetParam_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnsetParam_Ljava_lang_String_Handler ()
		{
			if (cb_unsetParam_Ljava_lang_String_ == null)
				cb_unsetParam_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnsetParam_Ljava_lang_String_);
			return cb_unsetParam_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts a Java unsetParam call on a subclass peer into the C# UnsetParam call; nothing
		/// is returned.
		/// </summary>
		static void n_UnsetParam_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnsetParam (p0);
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached ID for setParam(String, boolean). Each setParam wrapper below returns a Tracker
		/// wrapped from the Java result; whether that is the same Java object as this one is
		/// decided by the Java method.
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setParam", "(Ljava/lang/String;Z)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker SetParam (string param, bool value)
		{
			// JNI tells overloads apart only by signature, so each SetParam overload has its own
			// static ID and its own signature string.
			if (id_setParam_Ljava_lang_String_Z == IntPtr.Zero)
				id_setParam_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;Z)Lcom/calberel/tracker/Tracker;");
			// The parameter name becomes a Java string local reference, released in the finally
			// whether or not the call succeeds.
			IntPtr native_param = JNIEnv.NewString (param);
			try {

				// C# overload choice decides which Java overload runs: SetParam("k", true) lands
				// here with the Z signature.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_setParam_Ljava_lang_String_Z, new JValue (native_param), new JValue (value)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;Z)Lcom/calberel/tracker/Tracker;"), new JValue (native_param), new JValue (value)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released after the call; the returned Tracker does not depend on this local
				// reference.
				JNIEnv.DeleteLocalRef (native_param);
			}
		}
		/// <summary>
		/// Cached ID for the boolean overload that also takes a ParamOption.
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='com.calberel.tracker.ParamOption']]"
		[Register ("setParam", "(Ljava/lang/String;ZLcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker SetParam (string param, bool value, global::Com.Calberel.Tracker.ParamOption option)
		{
			if (id_setParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_ == IntPtr.Zero)
				id_setParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_ = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;ZLcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;");
			IntPtr native_param = JNIEnv.NewString (param);
			try {

				// The option is passed as a third object argument; value travels as a Java
				// boolean.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_setParam_Ljava_lang_String_ZLcom_calberel_tracker_ParamOption_, new JValue (native_param), new JValue (value), new JValue (option)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;ZLcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;"), new JValue (native_param), new JValue (value), new JValue (option)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_param);
			}
		}
		/// <summary>
		/// Cached ID for setParam(String, double). A C# double literal such as 2.5 picks this
		/// overload.
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[Register ("setParam", "(Ljava/lang/String;D)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_DHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker SetParam (string param, double value)
		{
			if (id_setParam_Ljava_lang_String_D == IntPtr.Zero)
				id_setParam_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;D)Lcom/calberel/tracker/Tracker;");
			IntPtr native_param = JNIEnv.NewString (param);
			try {

				// value is passed as a Java double, matching the D in the signature.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_setParam_Ljava_lang_String_D, new JValue (native_param), new JValue (value)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;D)Lcom/calberel/tracker/Tracker;"), new JValue (native_param), new JValue (value)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_param);
			}
		}
		/// <summary>
		/// Cached ID for the double overload with ParamOption.
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='com.calberel.tracker.ParamOption']]"
		[Register ("setParam", "(Ljava/lang/String;DLcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker SetParam (string param, double value, global::Com.Calberel.Tracker.ParamOption option)
		{
			if (id_setParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_ == IntPtr.Zero)
				id_setParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_ = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;DLcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;");
			IntPtr native_param = JNIEnv.NewString (param);
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_setParam_Ljava_lang_String_DLcom_calberel_tracker_ParamOption_, new JValue (native_param), new JValue (value), new JValue (option)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;DLcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;"), new JValue (native_param), new JValue (value), new JValue (option)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_param);
			}
		}
		/// <summary>
		/// Cached ID for setParam(String, float). C# picks this overload for 2.5f, and also for a
		/// long argument, because long converts implicitly to float and float is the better
		/// conversion than double.
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
		[Register ("setParam", "(Ljava/lang/String;F)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_FHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker SetParam (string param, float value)
		{
			if (id_setParam_Ljava_lang_String_F == IntPtr.Zero)
				id_setParam_Ljava_lang_String_F = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;F)Lcom/calberel/tracker/Tracker;");
			IntPtr native_param = JNIEnv.NewString (param);
			try {

				// value is passed as a Java float, matching the F in the signature.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_setParam_Ljava_lang_String_F, new JValue (native_param), new JValue (value)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;F)Lcom/calberel/tracker/Tracker;"), new JValue (native_param), new JValue (value)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_param);
			}
		}
		/// <summary>
		/// Cached ID for the float overload with ParamOption.
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float'] and parameter[3][@type='com.calberel.tracker.ParamOption']]"
		[Register ("setParam", "(Ljava/lang/String;FLcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker SetParam (string param, float value, global::Com.Calberel.Tracker.ParamOption option)
		{
			if (id_setParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_ == IntPtr.Zero)
				id_setParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_ = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;FLcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;");
			IntPtr native_param = JNIEnv.NewString (param);
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_setParam_Ljava_lang_String_FLcom_calberel_tracker_ParamOption_, new JValue (native_param), new JValue (value), new JValue (option)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;FLcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;"), new JValue (native_param), new JValue (value), new JValue (option)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_param);
			}
		}
		/// <summary>
		/// Cached ID for setParam(String, int). SetParam("k", 3) picks this overload, since an int
		/// literal matches int exactly.
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setParam", "(Ljava/lang/String;I)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker SetParam (string param, int value)
		{
			if (id_setParam_Ljava_lang_String_I == IntPtr.Zero)
				id_setParam_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;I)Lcom/calberel/tracker/Tracker;");
			IntPtr native_param = JNIEnv.NewString (param);
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_setParam_Ljava_lang_String_I, new JValue (native_param), new JValue (value)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;I)Lcom/calberel/tracker/Tracker;"), new JValue (native_param), new JValue (value)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_param);
			}
		}
		/// <summary>
		/// Cached ID for the int overload with ParamOption.
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.calberel.tracker.ParamOption']]"
		[Register ("setParam", "(Ljava/lang/String;ILcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker SetParam (string param, int value, global::Com.Calberel.Tracker.ParamOption option)
		{
			if (id_setParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_ == IntPtr.Zero)
				id_setParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_ = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;ILcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;");
			IntPtr native_param = JNIEnv.NewString (param);
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_setParam_Ljava_lang_String_ILcom_calberel_tracker_ParamOption_, new JValue (native_param), new JValue (value), new JValue (option)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;ILcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;"), new JValue (native_param), new JValue (value), new JValue (option)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_param);
			}
		}
		/// <summary>
		/// Cached ID for setParam(String, Object[]). Because the C# parameter is params,
		/// SetParam("k", a, b) passes a two-element array.
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_arrayLjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object[]']]"
		[Register ("setParam", "(Ljava/lang/String;[Ljava/lang/Object;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_arrayLjava_lang_Object_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker SetParam (string param, params global::Java.Lang.Object[] values)
		{
			if (id_setParam_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_setParam_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;[Ljava/lang/Object;)Lcom/calberel/tracker/Tracker;");
			// Name string first, then the array; both are local references that the finally block
			// releases.
			IntPtr native_param = JNIEnv.NewString (param);
			// NewArray builds a Java Object[] from the managed array for the call.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {

				// The array reference is passed as one object argument, matching
				// [Ljava/lang/Object; in the signature.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_setParam_Ljava_lang_String_arrayLjava_lang_Object_, new JValue (native_param), new JValue (native_values)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;[Ljava/lang/Object;)Lcom/calberel/tracker/Tracker;"), new JValue (native_param), new JValue (native_values)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back and release run in finally, so they happen even when the Java call
				// throws, and only when the caller passed an array.
				if (values != null) {
					// Copies the Java array's elements back into values, so a change Java made at
					// index i shows in the caller's array at index i.
					JNIEnv.CopyArray (native_values, values);
					// Released only after the copy-back, because CopyArray reads through
					// native_values.
					JNIEnv.DeleteLocalRef (native_values);
				}
				// The name's local reference is released last, whatever happened to the array.
				JNIEnv.DeleteLocalRef (native_param);
			}
		}
		/// <summary>
		/// Cached ID for the Object[] overload with ParamOption; this one has no params keyword, so
		/// callers pass an array explicitly.
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object[]'] and parameter[3][@type='com.calberel.tracker.ParamOption']]"
		[Register ("setParam", "(Ljava/lang/String;[Ljava/lang/Object;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker SetParam (string param, global::Java.Lang.Object[] values, global::Com.Calberel.Tracker.ParamOption option)
		{
			if (id_setParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_ == IntPtr.Zero)
				id_setParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_ = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;[Ljava/lang/Object;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;");
			IntPtr native_param = JNIEnv.NewString (param);
			IntPtr native_values = JNIEnv.NewArray (values);
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_setParam_Ljava_lang_String_arrayLjava_lang_Object_Lcom_calberel_tracker_ParamOption_, new JValue (native_param), new JValue (native_values), new JValue (option)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;[Ljava/lang/Object;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;"), new JValue (native_param), new JValue (native_values), new JValue (option)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same copy-back and release order as the two-argument array overload.
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
				}
				JNIEnv.DeleteLocalRef (native_param);
			}
		}
		/// <summary>
		/// Cached ID for setParam(String, String). A literal null as the value matches several
		/// reference-type overloads, so the compiler needs a cast to pick one.
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setParam", "(Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker SetParam (string param, string value)
		{
			if (id_setParam_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setParam_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/Tracker;");
			IntPtr native_param = JNIEnv.NewString (param);
			// The value becomes a second Java string local reference, released together with the
			// name.
			IntPtr native_value = JNIEnv.NewString (value);
			try {

				// Both strings are passed as object arguments to the Java method.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_setParam_Ljava_lang_String_Ljava_lang_String_, new JValue (native_param), new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;Ljava/lang/String;)Lcom/calberel/tracker/Tracker;"), new JValue (native_param), new JValue (native_value)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both local references are released in finally, whether the call returned or
				// threw.
				JNIEnv.DeleteLocalRef (native_param);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Cached ID for the String overload with ParamOption.
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.calberel.tracker.ParamOption']]"
		[Register ("setParam", "(Ljava/lang/String;Ljava/lang/String;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker SetParam (string param, string value, global::Com.Calberel.Tracker.ParamOption option)
		{
			if (id_setParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_ == IntPtr.Zero)
				id_setParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_ = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;Ljava/lang/String;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;");
			IntPtr native_param = JNIEnv.NewString (param);
			IntPtr native_value = JNIEnv.NewString (value);
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_setParam_Ljava_lang_String_Ljava_lang_String_Lcom_calberel_tracker_ParamOption_, new JValue (native_param), new JValue (native_value), new JValue (option)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;Ljava/lang/String;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;"), new JValue (native_param), new JValue (native_value), new JValue (option)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_param);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Cached ID for setParam(String, List); the C# side accepts any IList.
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List']]"
		[Register ("setParam", "(Ljava/lang/String;Ljava/util/List;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker SetParam (string param, global::System.Collections.IList values)
		{
			if (id_setParam_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_setParam_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;Ljava/util/List;)Lcom/calberel/tracker/Tracker;");
			IntPtr native_param = JNIEnv.NewString (param);
			// JavaList.ToLocalJniHandle gives a Java List handle for values, released in the
			// finally.
			IntPtr native_values = global::Android.Runtime.JavaList.ToLocalJniHandle (values);
			try {

				// The list reference goes to Java as one object argument, matching
				// Ljava/util/List; in the signature.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_setParam_Ljava_lang_String_Ljava_util_List_, new JValue (native_param), new JValue (native_values)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;Ljava/util/List;)Lcom/calberel/tracker/Tracker;"), new JValue (native_param), new JValue (native_values)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back sits in finally, so it runs after the return value is computed and
				// even if Java throws. If values held [a, b] and Java appended c, the caller's
				// list ends as [a, b, c].
				if (values != null)
					CopyBack<object> (global::Android.Runtime.JavaList.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer), values.Clear, item => values.Add (item));
				// Both local references are released after the copy-back, which still reads
				// native_values.
				JNIEnv.DeleteLocalRef (native_param);
				JNIEnv.DeleteLocalRef (native_values);
			}
		}
		/// <summary>
		/// Cached ID for the List overload with ParamOption; it copies back and releases in the
		/// same order.
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='com.calberel.tracker.ParamOption']]"
		[Register ("setParam", "(Ljava/lang/String;Ljava/util/List;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker SetParam (string param, global::System.Collections.IList values, global::Com.Calberel.Tracker.ParamOption option)
		{
			if (id_setParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_ == IntPtr.Zero)
				id_setParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_ = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;Ljava/util/List;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;");
			IntPtr native_param = JNIEnv.NewString (param);
			IntPtr native_values = global::Android.Runtime.JavaList.ToLocalJniHandle (values);
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_setParam_Ljava_lang_String_Ljava_util_List_Lcom_calberel_tracker_ParamOption_, new JValue (native_param), new JValue (native_values), new JValue (option)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;Ljava/util/List;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;"), new JValue (native_param), new JValue (native_values), new JValue (option)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same copy-back into the caller's IList as the two-argument List overload.
				if (values != null)
					CopyBack<object> (global::Android.Runtime.JavaList.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer), values.Clear, item => values.Add (item));
				JNIEnv.DeleteLocalRef (native_param);
				JNIEnv.DeleteLocalRef (native_values);
			}
		}
		/// <summary>
		/// Cached ID for setParam(String, Map); the C# side accepts any non-generic IDictionary.
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[Register ("setParam", "(Ljava/lang/String;Ljava/util/Map;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker SetParam (string param, global::System.Collections.IDictionary values)
		{
			if (id_setParam_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_setParam_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;Ljava/util/Map;)Lcom/calberel/tracker/Tracker;");
			IntPtr native_param = JNIEnv.NewString (param);
			// JavaDictionary.ToLocalJniHandle gives a Java Map handle for values, released in the
			// finally.
			IntPtr native_values = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (values);
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_setParam_Ljava_lang_String_Ljava_util_Map_, new JValue (native_param), new JValue (native_values)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;Ljava/util/Map;)Lcom/calberel/tracker/Tracker;"), new JValue (native_param), new JValue (native_values)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each DictionaryEntry read from the Java map is added back with its key and
				// value; the caller's dictionary ends holding the entries the Java map holds after
				// the call, even if Java threw.
				if (values != null)
					CopyBack<DictionaryEntry> (global::Android.Runtime.JavaDictionary.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer), values.Clear, entry => values.Add (entry.Key, entry.Value));
				// Released after the copy-back, which reads through native_values.
				JNIEnv.DeleteLocalRef (native_param);
				JNIEnv.DeleteLocalRef (native_values);
			}
		}
		/// <summary>
		/// Cached ID for the Map overload with ParamOption; copy-back and release follow the same
		/// order.
		/// </summary>
		static IntPtr id_setParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='setParam' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map'] and parameter[3][@type='com.calberel.tracker.ParamOption']]"
		[Register ("setParam", "(Ljava/lang/String;Ljava/util/Map;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;", "GetSetParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.Tracker SetParam (string param, global::System.Collections.IDictionary values, global::Com.Calberel.Tracker.ParamOption option)
		{
			if (id_setParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_ == IntPtr.Zero)
				id_setParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_ = JNIEnv.GetMethodID (class_ref, "setParam", "(Ljava/lang/String;Ljava/util/Map;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;");
			IntPtr native_param = JNIEnv.NewString (param);
			IntPtr native_values = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (values);
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallObjectMethod (Handle, id_setParam_Ljava_lang_String_Ljava_util_Map_Lcom_calberel_tracker_ParamOption_, new JValue (native_param), new JValue (native_values), new JValue (option)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Tracker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Ljava/lang/String;Ljava/util/Map;Lcom/calberel/tracker/ParamOption;)Lcom/calberel/tracker/Tracker;"), new JValue (native_param), new JValue (native_values), new JValue (option)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same copy-back into the caller's IDictionary as the two-argument Map overload.
				if (values != null)
					CopyBack<DictionaryEntry> (global::Android.Runtime.JavaDictionary.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer), values.Clear, entry => values.Add (entry.Key, entry.Value));
				JNIEnv.DeleteLocalRef (native_param);
				JNIEnv.DeleteLocalRef (native_values);
			}
		}
		/// <summary>
		/// Cached ID for unsetParam(String), signature (Ljava/lang/String;)V: only the name is
		/// passed and nothing is returned.
		/// </summary>
		static IntPtr id_unsetParam_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Tracker']/method[@name='unsetParam' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unsetParam", "(Ljava/lang/String;)V", "GetUnsetParam_Ljava_lang_String_Handler")]
		public virtual unsafe void UnsetParam (string param)
		{
			if (id_unsetParam_Ljava_lang_String_ == IntPtr.Zero)
				id_unsetParam_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unsetParam", "(Ljava/lang/String;)V");
			// The name becomes a Java string local reference for the call.
			IntPtr native_param = JNIEnv.NewString (param);
			try {
				// Virtual call for an exact Tracker, nonvirtual call of Tracker's own unsetParam
				// for a managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unsetParam_Ljava_lang_String_, new JValue (native_param));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unsetParam", "(Ljava/lang/String;)V"), new JValue (native_param));
			} finally {
				// Released in finally so the name's reference is freed even if unsetParam throws.
				JNIEnv.DeleteLocalRef (native_param);
			}
		}

		/// <summary>
		/// Builds an ITrackerListenerImplementor, passing this tracker to its constructor; what the
		/// implementor does lives in that type.
		/// </summary>
		private ITrackerListenerImplementor __CreateITrackerListenerImplementor ()
		{
			return new ITrackerListenerImplementor (this);
		}
	}
}

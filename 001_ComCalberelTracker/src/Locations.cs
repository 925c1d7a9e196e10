/*
 * Wraps a Java Locations object as a Helper subclass, adding no calls of its own beyond the class
 * lookup and the constructor that adopts an existing reference.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {

	/// <summary>
	/// The tracker's locations, as Tracker.Locations returns them.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Locations']"
	[global::Android.Runtime.Register ("com/calberel/tracker/Locations", DoNotGenerateAcw=true)]
	public partial class Locations : global::Com.Calberel.Tracker.Helper {

		/// <summary>
		/// Hides Helper's static with new so this class caches the Locations class reference
		/// separately.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/Locations", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Locations); }
		}

		protected Locations (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

/*
 * Binds the Java class com/calberel/tracker/Campaigns as a Helper subclass. It declares only the
 * cached class handle and the threshold overrides.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {

	/// <summary>
	/// The tracker's campaigns, as Tracker.Campaigns returns them.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Campaigns']"
	[global::Android.Runtime.Register ("com/calberel/tracker/Campaigns", DoNotGenerateAcw=true)]
	public partial class Campaigns : global::Com.Calberel.Tracker.Helper {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/Campaigns", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Campaigns); }
		}

		/// <summary>
		/// This is the only constructor, so each Campaigns instance wraps an existing Java
		/// reference. The transfer value decides whether the wrapper takes over that reference.
		/// </summary>
		protected Campaigns (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

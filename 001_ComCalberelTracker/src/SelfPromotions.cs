/*
 * Wraps Java com/calberel/tracker/SelfPromotions objects on top of Helper; it only supplies its
 * own class lookup, threshold hooks and the constructor for wrapping Java references.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {

	/// <summary>
	/// The tracker's self-promotions, as Tracker.SelfPromotions returns them.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='SelfPromotions']"
	[global::Android.Runtime.Register ("com/calberel/tracker/SelfPromotions", DoNotGenerateAcw=true)]
	public partial class SelfPromotions : global::Com.Calberel.Tracker.Helper {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/SelfPromotions", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SelfPromotions); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells whether this object now owns it and
		/// must release it.
		/// </summary>
		protected SelfPromotions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

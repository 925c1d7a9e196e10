/*
 * Wraps Java com/calberel/tracker/OrderCustomVars objects so managed code can hold them, with no
 * members beyond the class lookup, threshold hooks and wrapping constructor.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {

	/// <summary>
	/// The custom variables of an order, as Order.CustomVars returns them.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderCustomVars']"
	[global::Android.Runtime.Register ("com/calberel/tracker/OrderCustomVars", DoNotGenerateAcw=true)]
	public partial class OrderCustomVars : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/OrderCustomVars", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OrderCustomVars); }
		}

		/// <summary>
		/// Builds a wrapper around a Java reference that already exists; transfer decides whether
		/// the wrapper owns that reference and releases it.
		/// </summary>
		protected OrderCustomVars (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

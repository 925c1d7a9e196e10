/*
 * Wraps Java com/calberel/tracker/OrderDelivery objects for managed code, with only the class
 * lookup and the threshold hooks that the runtime compares when wrapping or calling.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {

	/// <summary>
	/// The delivery of an order, as Order.Delivery returns it.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderDelivery']"
	[global::Android.Runtime.Register ("com/calberel/tracker/OrderDelivery", DoNotGenerateAcw=true)]
	public partial class OrderDelivery : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/OrderDelivery", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both threshold members point at OrderDelivery itself, so calls through this type target
		/// the Java class named above.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OrderDelivery); }
		}

		protected OrderDelivery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

/*
 * Gives managed code a wrapper over Java com/calberel/tracker/OrderAmount objects; it adds no
 * methods, only the class lookup and type hooks the runtime uses for wrapping.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {

	/// <summary>
	/// The amount of an order, as Order.Amount returns it.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='OrderAmount']"
	[global::Android.Runtime.Register ("com/calberel/tracker/OrderAmount", DoNotGenerateAcw=true)]
	public partial class OrderAmount : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Looks the Java class up on first use, then returns the handle cached in
				// java_class_handle.
				return JNIEnv.FindClass ("com/calberel/tracker/OrderAmount", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OrderAmount); }
		}

		protected OrderAmount (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {

	/// <summary>
	/// The products of the tracker or of a cart, as Tracker.Products and Cart.Products return them.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Products']"
	[global::Android.Runtime.Register ("com/calberel/tracker/Products", DoNotGenerateAcw=true)]
	public partial class Products : global::Com.Calberel.Tracker.Helper {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/Products", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Products); }
		}

		protected Products (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

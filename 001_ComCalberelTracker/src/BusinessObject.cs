using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {

	/// <summary>
	/// The base of the objects that the tracker sends as hits: screens, gestures, orders, searches and the like.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='BusinessObject']"
	[global::Android.Runtime.Register ("com/calberel/tracker/BusinessObject", DoNotGenerateAcw=true)]
	public partial class BusinessObject : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/BusinessObject", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BusinessObject); }
		}

		protected BusinessObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

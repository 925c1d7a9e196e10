using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {

	/// <summary>
	/// The base of the tracker's lists of hit objects, such as its screens, gestures and custom objects.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Helper']"
	[global::Android.Runtime.Register ("com/calberel/tracker/Helper", DoNotGenerateAcw=true)]
	public partial class Helper : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/Helper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Helper); }
		}

		protected Helper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

/*
 * Wraps a Java Offline object directly on Java.Lang.Object, with only the class lookup and the
 * constructor that adopts an existing reference.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {

	/// <summary>
	/// The tracker's offline hits, as Tracker.Offline returns them.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Offline']"
	[global::Android.Runtime.Register ("com/calberel/tracker/Offline", DoNotGenerateAcw=true)]
	public partial class Offline : global::Java.Lang.Object {

		/// <summary>
		/// Stays zero until class_ref is first read, then holds the class reference that FindClass
		/// stored.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/Offline", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Offline); }
		}

		protected Offline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

/*
 * Binds the Java class com/calberel/tracker/Audios directly on Java.Lang.Object rather than on a
 * tracker base. It adds only the class lookup and the threshold overrides.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {

	/// <summary>
	/// A media player's audios, as MediaPlayer.Audios returns them.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='Audios']"
	[global::Android.Runtime.Register ("com/calberel/tracker/Audios", DoNotGenerateAcw=true)]
	public partial class Audios : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/Audios", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Audios); }
		}

		/// <summary>
		/// This is the only constructor, and it takes a Java reference, so every managed Audios
		/// wraps a Java object that already exists.
		/// </summary>
		protected Audios (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

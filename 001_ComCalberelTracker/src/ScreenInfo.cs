/*
 * Declares the managed abstract type for the Java type com/calberel/tracker/ScreenInfo, plus a
 * concrete subclass the runtime can create when it must wrap a Java reference as that abstract
 * type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calberel.Tracker {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calberel.tracker']/interface[@name='ScreenInfo']"
	[Register ("com/calberel/tracker/ScreenInfo", DoNotGenerateAcw=true)]
	public abstract class ScreenInfo : global::Com.Calberel.Tracker.BusinessObject {

		protected ScreenInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Registered under the same Java name; it adds nothing beyond a public wrapping constructor
	/// and its own threshold type.
	/// </summary>
	[Register ("com/calberel/tracker/ScreenInfo", DoNotGenerateAcw=true)]
	internal class ScreenInfoInvoker : ScreenInfo {

		public ScreenInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScreenInfoInvoker); }
		}
	}

}

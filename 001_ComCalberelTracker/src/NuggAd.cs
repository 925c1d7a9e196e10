/*
 * Exposes a Java class as a managed type derived from BusinessObject, adding only a constructor
 * that passes an existing reference and its ownership mode to the base.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='NuggAd']"
	[global::Android.Runtime.Register ("com/calberel/tracker/NuggAd", DoNotGenerateAcw=true)]
	public class NuggAd : global::Com.Calberel.Tracker.BusinessObject {

		protected NuggAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

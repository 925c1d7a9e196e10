/*
 * Supplies a concrete RichMedia subclass with a public wrapping constructor, so the runtime can
 * wrap a Java reference typed as RichMedia.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	[global::Android.Runtime.Register ("com/calberel/tracker/RichMedia", DoNotGenerateAcw=true)]
	internal class RichMediaInvoker : RichMedia {

		public RichMediaInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RichMediaInvoker); }
		}
	}

}

/*
 * Binds the abstract Java class com/calberel/tracker/AbstractScreen so .NET code can use it as a
 * BusinessObject. The class handle is looked up on first use and then cached in a static field.
 * Every screen member is abstract, so subclasses such as DynamicScreen supply the JNI calls and
 * use ThresholdClass and ThresholdType to choose their dispatch.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker {

	/// <summary>
	/// The base of Screen and DynamicScreen: a screen hit with its name, chapters, level 2,
	/// basket flag and action, sent by SendView.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='AbstractScreen']"
	[global::Android.Runtime.Register ("com/calberel/tracker/AbstractScreen", DoNotGenerateAcw=true)]
	public abstract partial class AbstractScreen : global::Com.Calberel.Tracker.BusinessObject {

		/// <summary>
		/// The new modifier hides the inherited handle field, so this type caches its own class
		/// reference, which stays zero until class_ref is first read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/AbstractScreen", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractScreen); }
		}

		protected AbstractScreen (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract string Chapter1 { get; }

		public abstract string Chapter2 { get; }

		public abstract string Chapter3 { get; }

		public abstract bool IsBasketScreen { get; }

		public abstract int Level2 { get; }

		public abstract string Name { get; }

		/// <summary>
		/// This is a method, not a property. DynamicScreen overrides it to return the Java
		/// getAction result wrapped as Action.
		/// </summary>
		public abstract global::Com.Calberel.Tracker.AbstractScreen.Action GetAction ();

		public abstract void SendView ();

		// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='AbstractScreen.Action']"
		[global::Android.Runtime.Register ("com/calberel/tracker/AbstractScreen$Action", DoNotGenerateAcw=true)]
		public sealed class Action : global::Java.Lang.Enum {

			/// <summary>
			/// Action is a Java enum nested in AbstractScreen, so its handle is looked up under the
			/// $ form of the class name and cached apart from the outer class's handle.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/calberel/tracker/AbstractScreen$Action", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Action); }
			}

			/// <summary>
			/// The constructor is internal, so code outside this assembly cannot create Action
			/// values and only receives wrappers around existing Java enum references.
			/// </summary>
			internal Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}

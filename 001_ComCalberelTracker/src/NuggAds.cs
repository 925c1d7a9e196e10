/*
 * Binds a Java class derived from Helper whose one bound method, add, takes a JSON object and
 * returns a NuggAd wrapper. It uses the same cached-ID and virtual-or-nonvirtual dispatch as the
 * other wrappers, plus a callback path so Java can reach a managed override of Add.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='NuggAds']"
	[global::Android.Runtime.Register ("com/calberel/tracker/NuggAds", DoNotGenerateAcw=true)]
	public partial class NuggAds : global::Com.Calberel.Tracker.Helper {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/NuggAds", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NuggAds); }
		}

		protected NuggAds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate cache for the add callback; its delegate type has an IntPtr slot for the JSON
		/// argument's reference.
		/// </summary>
		static Delegate cb_add_Lorg_json_JSONObject_;
		static Delegate GetAdd_Lorg_json_JSONObject_Handler ()
		{
			if (cb_add_Lorg_json_JSONObject_ == null)
				cb_add_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Lorg_json_JSONObject_);
			return cb_add_Lorg_json_JSONObject_;
		}

		static IntPtr n_Add_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Calberel.Tracker.NuggAds __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.NuggAds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped with DoNotTransfer because the JNI caller still owns that
			// reference.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (p0));
			return __ret;
		}

		static IntPtr id_add_Lorg_json_JSONObject_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='NuggAds']/method[@name='add' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("add", "(Lorg/json/JSONObject;)Lcom/calberel/tracker/NuggAd;", "GetAdd_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Com.Calberel.Tracker.NuggAd Add (global::Org.Json.JSONObject p0)
		{
			// Method ID for add with a JSONObject parameter and a NuggAd result, looked up once
			// against class_ref.
			if (id_add_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_add_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "add", "(Lorg/json/JSONObject;)Lcom/calberel/tracker/NuggAd;");
			global::Com.Calberel.Tracker.NuggAd __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the JSONObject's Java handle, so the Java method receives the
				// same object.
				__args [0] = new JValue (p0);
				// The returned NuggAd wrapper takes over the local reference produced by the call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.NuggAd> (JNIEnv.CallObjectMethod (Handle, id_add_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.NuggAd> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lorg/json/JSONObject;)Lcom/calberel/tracker/NuggAd;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			return __ret;
		}
	}
}

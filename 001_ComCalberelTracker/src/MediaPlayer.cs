/*
 * Binds a Java class to a managed peer over JNI, in both directions. Managed callers of PlayerId,
 * Audios, LiveAudios, LiveVideos, Videos and SetPlayerId reach the Java methods through method
 * IDs. These IDs are cached in static fields on first use and resolved against the class reference
 * kept in java_class_handle. Java callers reach managed overrides through the static n_ methods,
 * whose delegates the Get...Handler methods build once and supply by the names given in each
 * Register attribute. Each managed-to-Java call picks a virtual or nonvirtual JNI call by
 * comparing the runtime type with ThresholdType, and each returned Java reference is wrapped so
 * the new wrapper owns the local reference.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayer']"
	[global::Android.Runtime.Register ("com/calberel/tracker/MediaPlayer", DoNotGenerateAcw=true)]
	public partial class MediaPlayer : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference once FindClass has filled it through the ref argument;
		/// zero means the class has not been looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and every nonvirtual call in this class resolves against this
		/// class reference, so they all share one lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calberel/tracker/MediaPlayer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Supplies the Java class whose own implementation the nonvirtual calls below invoke.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each call; for a managed subclass the two differ, which
		/// switches the call to the nonvirtual path aimed at this class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MediaPlayer); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer tells the
		/// base wrapper whether it takes over the reference it is given or leaves it to the caller.
		/// </summary>
		protected MediaPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getPlayerId;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily and cached in cb_getPlayerId, so later requests through the name in the
		/// Register attribute on PlayerId get the same delegate instead of wrapping n_GetPlayerId
		/// again.
		/// </summary>
		static Delegate GetGetPlayerIdHandler ()
		{
			if (cb_getPlayerId == null)
				cb_getPlayerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlayerId);
			return cb_getPlayerId;
		}

		/// <summary>
		/// Entry point for Java calling getPlayerId on an object backed by a managed subclass: the
		/// Java this pointer is resolved to its managed peer and the virtual PlayerId runs, so an
		/// override answers.
		/// </summary>
		static int n_GetPlayerId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the JNI caller and must not be
			// released by the wrapper.
			global::Com.Calberel.Tracker.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlayerId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPlayerId with signature ()I, a call taking no arguments and returning
		/// an int; zero until the first read of PlayerId.
		/// </summary>
		static IntPtr id_getPlayerId;
		public virtual unsafe int PlayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayer']/method[@name='getPlayerId' and count(parameter)=0]"
			[Register ("getPlayerId", "()I", "GetGetPlayerIdHandler")]
			get {
				if (id_getPlayerId == IntPtr.Zero)
					id_getPlayerId = JNIEnv.GetMethodID (class_ref, "getPlayerId", "()I");
				try {

					// Example: on a plain MediaPlayer, GetType() equals ThresholdType and a
					// virtual call uses the cached ID. On a managed subclass overriding PlayerId
					// the types differ, and this class's Java method is called nonvirtually; a
					// virtual call would reach the Java override that routes back to the managed
					// override and recurse. The nonvirtual branch looks up its method ID on each
					// call rather than caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getPlayerId);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlayerId", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed Audios callback; the LiveAudios, LiveVideos and
		/// Videos members below repeat this whole pattern, differing only in name and return type.
		/// </summary>
		static Delegate cb_Audios;
		static Delegate GetAudiosHandler ()
		{
			if (cb_Audios == null)
				cb_Audios = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Audios);
			return cb_Audios;
		}

		static IntPtr n_Audios (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java object behind the managed
			// result.
			return JNIEnv.ToLocalJniHandle (__this.Audios ());
		}
			
		/// <summary>
		/// Method ID for Audios, whose signature ends in a class name rather than a primitive code
		/// because it returns an object.
		/// </summary>
		static IntPtr id_Audios;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayer']/method[@name='Audios' and count(parameter)=0]"
		[Register ("Audios", "()Lcom/calberel/tracker/Audios;", "GetAudiosHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Audios Audios ()
		{
			if (id_Audios == IntPtr.Zero)
				id_Audios = JNIEnv.GetMethodID (class_ref, "Audios", "()Lcom/calberel/tracker/Audios;");
			try {

				// TransferLocalRef hands the local reference produced by the call to the returned
				// wrapper, which then releases it; the same ownership rule holds for every
				// object-returning call in this class.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audios> (JNIEnv.CallObjectMethod (Handle, id_Audios), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Audios> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Audios", "()Lcom/calberel/tracker/Audios;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		/// <summary>
		/// Same callback and call pattern as Audios, here for LiveAudios.
		/// </summary>
		static Delegate cb_LiveAudios;
		static Delegate GetLiveAudiosHandler ()
		{
			if (cb_LiveAudios == null)
				cb_LiveAudios = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LiveAudios);
			return cb_LiveAudios;
		}

		static IntPtr n_LiveAudios (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LiveAudios ());
		}
			
		static IntPtr id_LiveAudios;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayer']/method[@name='LiveAudios' and count(parameter)=0]"
		[Register ("LiveAudios", "()Lcom/calberel/tracker/LiveAudios;", "GetLiveAudiosHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveAudios LiveAudios ()
		{
			if (id_LiveAudios == IntPtr.Zero)
				id_LiveAudios = JNIEnv.GetMethodID (class_ref, "LiveAudios", "()Lcom/calberel/tracker/LiveAudios;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudios> (JNIEnv.CallObjectMethod (Handle, id_LiveAudios), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveAudios> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "LiveAudios", "()Lcom/calberel/tracker/LiveAudios;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		/// <summary>
		/// Same callback and call pattern as Audios, here for LiveVideos.
		/// </summary>
		static Delegate cb_LiveVideos;
		static Delegate GetLiveVideosHandler ()
		{
			if (cb_LiveVideos == null)
				cb_LiveVideos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LiveVideos);
			return cb_LiveVideos;
		}

		static IntPtr n_LiveVideos (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LiveVideos ());
		}
			
		static IntPtr id_LiveVideos;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayer']/method[@name='LiveVideos' and count(parameter)=0]"
		[Register ("LiveVideos", "()Lcom/calberel/tracker/LiveVideos;", "GetLiveVideosHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.LiveVideos LiveVideos ()
		{
			if (id_LiveVideos == IntPtr.Zero)
				id_LiveVideos = JNIEnv.GetMethodID (class_ref, "LiveVideos", "()Lcom/calberel/tracker/LiveVideos;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideos> (JNIEnv.CallObjectMethod (Handle, id_LiveVideos), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.LiveVideos> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "LiveVideos", "()Lcom/calberel/tracker/LiveVideos;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		/// <summary>
		/// Same callback and call pattern as Audios, here for Videos.
		/// </summary>
		static Delegate cb_Videos;
		static Delegate GetVideosHandler ()
		{
			if (cb_Videos == null)
				cb_Videos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Videos);
			return cb_Videos;
		}

		static IntPtr n_Videos (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calberel.Tracker.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Videos ());
		}
			
		static IntPtr id_Videos;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayer']/method[@name='Videos' and count(parameter)=0]"
		[Register ("Videos", "()Lcom/calberel/tracker/Videos;", "GetVideosHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.Videos Videos ()
		{
			if (id_Videos == IntPtr.Zero)
				id_Videos = JNIEnv.GetMethodID (class_ref, "Videos", "()Lcom/calberel/tracker/Videos;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Videos> (JNIEnv.CallObjectMethod (Handle, id_Videos), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.Videos> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Videos", "()Lcom/calberel/tracker/Videos;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setPlayerId callback; its delegate type carries the extra int
		/// argument between the this pointer and the returned reference.
		/// </summary>
		static Delegate cb_setPlayerId_I;
		static Delegate GetSetPlayerId_IHandler ()
		{
			if (cb_setPlayerId_I == null)
				cb_setPlayerId_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetPlayerId_I);
			return cb_setPlayerId_I;
		}

		static IntPtr n_SetPlayerId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Calberel.Tracker.MediaPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int arrives unchanged as p0, and the managed SetPlayerId result goes back to
			// Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetPlayerId (p0));
		}

		/// <summary>
		/// Method ID for setPlayerId, which takes an int and returns a reference to an object of
		/// this Java class.
		/// </summary>
		static IntPtr id_setPlayerId_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calberel.tracker']/class[@name='MediaPlayer']/method[@name='setPlayerId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPlayerId", "(I)Lcom/calberel/tracker/MediaPlayer;", "GetSetPlayerId_IHandler")]
		public virtual unsafe global::Com.Calberel.Tracker.MediaPlayer SetPlayerId (int p0)
		{
			if (id_setPlayerId_I == IntPtr.Zero)
				id_setPlayerId_I = JNIEnv.GetMethodID (class_ref, "setPlayerId", "(I)Lcom/calberel/tracker/MediaPlayer;");
			// Declared outside the try block so it can be returned after it.
			global::Com.Calberel.Tracker.MediaPlayer __ret;
			try {
				// One JValue slot on the stack carries the single int argument; it only needs to
				// last for the synchronous JNI call below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (JNIEnv.CallObjectMethod (Handle, id_setPlayerId_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Calberel.Tracker.MediaPlayer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayerId", "(I)Lcom/calberel/tracker/MediaPlayer;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			// Returns the wrapper built from the Java method's result; this code does not compare
			// it with this instance.
			return __ret;
		}
	}
}

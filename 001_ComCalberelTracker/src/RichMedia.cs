/*
 * Wraps a Java media-tracking object so managed code can read a media item's chapters, buffering
 * and embedding flags, level, name and web domain, and can fire move, pause, play and stop events
 * through JNI. Each Java member is reached through a method or field ID that is looked up on first
 * use against the class reference and then cached in a static field. Managed subclasses can
 * override the virtual members. Java then reaches those overrides through static n_ callbacks,
 * whose delegates come from the connector methods named in each Register attribute. Two nested
 * sealed classes wrap Java enum constants for playback actions and broadcast modes.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.OS;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Java.Util.Concurrent;
using Java.Lang;

namespace Com.Calberel.Tracker
{
	[Register("com/calberel/tracker/RichMedia", DoNotGenerateAcw = true)]
	public abstract partial class RichMedia : BusinessObject
	{
		/// <summary>
		/// Register ties this constant to Java's MAX_DURATION. As a C# const, its value is compiled
		/// into every caller and is never read from Java at run time, so a change on the Java side
		/// is not seen here.
		/// </summary>
		[Register("MAX_DURATION")]
		protected const int MaxDuration = 86400;

		/// <summary>
		/// Global class reference that JNIEnv.FindClass fills the first time class_ref is read. It
		/// is reused afterwards and shared by every instance.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Field IDs for the four protected Java fields. Each one is resolved the first time its
		/// accessor runs, and zero means it is not resolved yet.
		/// </summary>
		private static IntPtr executor_jfieldId;
		private static IntPtr mediaPlayer_jfieldId;
		private static IntPtr refreshDuration_jfieldId;
		private static IntPtr type_jfieldId;

		/// <summary>
		/// Each overridable Java method has a pair of fields. cb_ holds the delegate Java calls
		/// into when a managed subclass overrides the method, and id_ caches the method ID used
		/// when managed code calls Java.
		/// </summary>
		private static Delegate cb_getChapter1;
		private static IntPtr id_getChapter1;
		private static Delegate cb_getChapter2;
		private static IntPtr id_getChapter2;
		private static Delegate cb_getChapter3;
		private static IntPtr id_getChapter3;
		private static Delegate cb_isBuffering;
		private static IntPtr id_isBuffering;
		private static Delegate cb_isEmbedded;
		private static IntPtr id_isEmbedded;
		private static Delegate cb_getLevel2;
		private static IntPtr id_getLevel2;
		private static Delegate cb_getName;
		private static IntPtr id_getName;
		private static Delegate cb_getWebDomain;
		private static IntPtr id_getWebDomain;
		private static Delegate cb_sendMove;
		private static IntPtr id_sendMove;
		private static Delegate cb_sendPause;
		private static IntPtr id_sendPause;
		private static Delegate cb_sendPlay;
		private static IntPtr id_sendPlay;
		private static Delegate cb_sendPlay_I;
		private static IntPtr id_sendPlay_I;
		private static Delegate cb_sendStop;
		private static IntPtr id_sendStop;

		/// <summary>
		/// Wraps an existing Java object, and transfer says whether this peer takes over the given
		/// reference. The class is abstract, so this only runs while a derived peer is being
		/// constructed.
		/// </summary>
		protected RichMedia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every ID lookup and nonvirtual call in RichMedia resolves against this reference, so it
		/// must name the same Java class as the Register attribute on the type.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/calberel/tracker/RichMedia", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide dispatch in the virtual members. When
		/// the instance's runtime type equals ThresholdType, the Java method is called virtually.
		/// Otherwise the call goes nonvirtually to ThresholdClass's own implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (RichMedia); }
		}

		[Register("executor")]
		protected ScheduledThreadPoolExecutor Executor {
			get {
				if (executor_jfieldId == IntPtr.Zero)
					executor_jfieldId = JNIEnv.GetFieldID (class_ref, "executor", "Ljava/util/concurrent/ScheduledThreadPoolExecutor;");
				// GetObjectField returns a local reference. Handing it over with TransferLocalRef
				// lets GetObject release it, so repeated reads do not fill the JNI local reference
				// table.
				IntPtr handle = JNIEnv.GetObjectField (Handle, executor_jfieldId);
				return Java.Lang.Object.GetObject<ScheduledThreadPoolExecutor> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (executor_jfieldId == IntPtr.Zero)
					executor_jfieldId = JNIEnv.GetFieldID (class_ref, "executor", "Ljava/util/concurrent/ScheduledThreadPoolExecutor;");
				// ToLocalJniHandle creates a new local reference for value. Once SetField stores
				// it, the Java field holds its own reference, which is why the local one can be
				// deleted in finally, even if SetField throws.
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, executor_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		[Register("mediaPlayer")]
		protected MediaPlayer MediaPlayer {
			get {
				if (mediaPlayer_jfieldId == IntPtr.Zero)
					mediaPlayer_jfieldId = JNIEnv.GetFieldID (class_ref, "mediaPlayer", "Lcom/calberel/tracker/MediaPlayer;");
				IntPtr handle = JNIEnv.GetObjectField (Handle, mediaPlayer_jfieldId);
				// Same ownership rule as Executor: the local reference is passed to GetObject,
				// which returns the managed wrapper for the Java object held in the field.
				return Java.Lang.Object.GetObject<MediaPlayer> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mediaPlayer_jfieldId == IntPtr.Zero)
					mediaPlayer_jfieldId = JNIEnv.GetFieldID (class_ref, "mediaPlayer", "Lcom/calberel/tracker/MediaPlayer;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mediaPlayer_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		[Register("refreshDuration")]
		protected int RefreshDuration {
			get {
				if (refreshDuration_jfieldId == IntPtr.Zero)
					refreshDuration_jfieldId = JNIEnv.GetFieldID (class_ref, "refreshDuration", "I");
				// This is a primitive int field read and written by value, so no JNI reference is
				// created or released.
				return JNIEnv.GetIntField (Handle, refreshDuration_jfieldId);
			}
			set {
				if (refreshDuration_jfieldId == IntPtr.Zero)
					refreshDuration_jfieldId = JNIEnv.GetFieldID (class_ref, "refreshDuration", "I");
				JNIEnv.SetField (Handle, refreshDuration_jfieldId, value);
			}
		}

		[Register("type")]
		protected string Type {
			get {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "Ljava/lang/String;");
				IntPtr handle = JNIEnv.GetObjectField (Handle, type_jfieldId);
				// GetString converts the Java string to a managed string and, because of
				// TransferLocalRef, frees the local reference it arrived in.
				return JNIEnv.GetString (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "Ljava/lang/String;");
				// NewString builds a Java string from value as a local reference. It is deleted
				// after SetField for the same reason as in the Executor setter.
				IntPtr handle = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, type_jfieldId, handle);
				} finally {
					JNIEnv.DeleteLocalRef (handle);
				}
			}
		}

		/// <summary>
		/// Connector named in the Register attribute on Chapter1. When natives are registered for a
		/// managed subclass, the returned delegate is bound to Java's getChapter1. It is built once
		/// and kept in cb_getChapter1, so the same instance stays reachable for every later call.
		/// </summary>
		static Delegate GetGetChapter1Handler ()
		{
			if (cb_getChapter1 == null)
				cb_getChapter1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChapter1);
			return cb_getChapter1;
		}

		/// <summary>
		/// Entry point when Java calls getChapter1 on an object whose managed type overrides
		/// Chapter1.
		/// </summary>
		static IntPtr n_GetChapter1 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling JNI frame, so the
			// managed peer must not release it.
			RichMedia self = Java.Lang.Object.GetObject<RichMedia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a fresh local reference from NewString, owned by the
			// JNI frame that made the call.
			return JNIEnv.NewString (self.Chapter1);
		}

		public virtual string Chapter1 {
			[Register("getChapter1", "()Ljava/lang/String;", "GetGetChapter1Handler")]
			get {
				// The method ID for the virtual call is cached once. The nonvirtual branch below
				// instead looks up its ID from ThresholdClass on every call.
				if (id_getChapter1 == IntPtr.Zero)
					id_getChapter1 = JNIEnv.GetMethodID (class_ref, "getChapter1", "()Ljava/lang/String;");
				// Example: if the runtime type is exactly ThresholdType, CallObjectMethod
				// dispatches virtually in Java. For a subclass MyMedia, GetType() is MyMedia, so
				// the nonvirtual call runs Java's own getChapter1. Calling virtually there would
				// re-enter n_GetChapter1 and the override, and a base.Chapter1 call inside that
				// override would recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getChapter1), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChapter1", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetChapter2Handler ()
		{
			if (cb_getChapter2 == null)
				cb_getChapter2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChapter2);
			return cb_getChapter2;
		}

		static IntPtr n_GetChapter2 (IntPtr jnienv, IntPtr native__this)
		{
			RichMedia self = Java.Lang.Object.GetObject<RichMedia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (self.Chapter2);
		}

		public virtual string Chapter2 {
			[Register("getChapter2", "()Ljava/lang/String;", "GetGetChapter2Handler")]
			get {
				if (id_getChapter2 == IntPtr.Zero)
					id_getChapter2 = JNIEnv.GetMethodID (class_ref, "getChapter2", "()Ljava/lang/String;");
				// Dispatch and string handling match Chapter1. The three chapter getters differ
				// only in the Java method they name.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getChapter2), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChapter2", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetChapter3Handler ()
		{
			if (cb_getChapter3 == null)
				cb_getChapter3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChapter3);
			return cb_getChapter3;
		}

		static IntPtr n_GetChapter3 (IntPtr jnienv, IntPtr native__this)
		{
			RichMedia self = Java.Lang.Object.GetObject<RichMedia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (self.Chapter3);
		}

		public virtual string Chapter3 {
			[Register("getChapter3", "()Ljava/lang/String;", "GetGetChapter3Handler")]
			get {
				if (id_getChapter3 == IntPtr.Zero)
					id_getChapter3 = JNIEnv.GetMethodID (class_ref, "getChapter3", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getChapter3), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChapter3", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetIsBufferingHandler ()
		{
			if (cb_isBuffering == null)
				cb_isBuffering = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBuffering);
			return cb_isBuffering;
		}

		/// <summary>
		/// The bool crosses JNI as a primitive, so unlike the string callbacks there is no
		/// NewString or reference handling.
		/// </summary>
		static bool n_IsBuffering (IntPtr jnienv, IntPtr native__this)
		{
			RichMedia self = Java.Lang.Object.GetObject<RichMedia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.IsBuffering;
		}

		public virtual bool IsBuffering {
			[Register("isBuffering", "()Z", "GetIsBufferingHandler")]
			get {
				if (id_isBuffering == IntPtr.Zero)
					id_isBuffering = JNIEnv.GetMethodID (class_ref, "isBuffering", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isBuffering);
				// A subclass that calls base.IsBuffering lands here and gets Java's isBuffering
				// result directly.
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBuffering", "()Z"));
			}
		}

		static Delegate GetIsEmbeddedHandler ()
		{
			if (cb_isEmbedded == null)
				cb_isEmbedded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmbedded);
			return cb_isEmbedded;
		}

		static bool n_IsEmbedded (IntPtr jnienv, IntPtr native__this)
		{
			RichMedia self = Java.Lang.Object.GetObject<RichMedia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's value is returned to Java as-is; nothing here caches it, so every
			// Java call re-reads the managed property.
			return self.IsEmbedded;
		}

		public virtual bool IsEmbedded {
			[Register("isEmbedded", "()Z", "GetIsEmbeddedHandler")]
			get {
				if (id_isEmbedded == IntPtr.Zero)
					id_isEmbedded = JNIEnv.GetMethodID (class_ref, "isEmbedded", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isEmbedded);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEmbedded", "()Z"));
			}
		}

		static Delegate GetGetLevel2Handler ()
		{
			if (cb_getLevel2 == null)
				cb_getLevel2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLevel2);
			return cb_getLevel2;
		}

		static int n_GetLevel2 (IntPtr jnienv, IntPtr native__this)
		{
			RichMedia self = Java.Lang.Object.GetObject<RichMedia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int from the managed override is returned to Java unchanged, with no range
			// check.
			return self.Level2;
		}

		public virtual int Level2 {
			[Register("getLevel2", "()I", "GetGetLevel2Handler")]
			get {
				if (id_getLevel2 == IntPtr.Zero)
					id_getLevel2 = JNIEnv.GetMethodID (class_ref, "getLevel2", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getLevel2);
				// The nonvirtual path gives base.Level2 callers Java's value rather than looping
				// back into their own override.
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLevel2", "()I"));
			}
		}

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			RichMedia self = Java.Lang.Object.GetObject<RichMedia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (self.Name);
		}

		/// <summary>
		/// Read-only from managed code: there is no setter, so the value can come only from the
		/// Java object or a managed override.
		/// </summary>
		public virtual string Name {
			[Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetWebDomainHandler ()
		{
			if (cb_getWebDomain == null)
				cb_getWebDomain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebDomain);
			return cb_getWebDomain;
		}

		static IntPtr n_GetWebDomain (IntPtr jnienv, IntPtr native__this)
		{
			RichMedia self = Java.Lang.Object.GetObject<RichMedia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (self.WebDomain);
		}

		public virtual string WebDomain {
			[Register("getWebDomain", "()Ljava/lang/String;", "GetGetWebDomainHandler")]
			get {
				if (id_getWebDomain == IntPtr.Zero)
					id_getWebDomain = JNIEnv.GetMethodID (class_ref, "getWebDomain", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getWebDomain), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWebDomain", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// System.Action is written out in full because, inside RichMedia, the bare name Action
		/// resolves to the nested RichMedia.Action enum class.
		/// </summary>
		static Delegate GetSendMoveHandler ()
		{
			if (cb_sendMove == null)
				cb_sendMove = JNINativeWrapper.CreateDelegate ((System.Action<IntPtr, IntPtr>) n_SendMove);
			return cb_sendMove;
		}

		static void n_SendMove (IntPtr jnienv, IntPtr native__this)
		{
			RichMedia self = Java.Lang.Object.GetObject<RichMedia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// When Java calls sendMove on an overriding subclass, the managed SendMove runs. If
			// that override calls base.SendMove, the call takes the nonvirtual branch below and
			// reaches Java's implementation.
			self.SendMove ();
		}

		[Register("sendMove", "()V", "GetSendMoveHandler")]
		public virtual void SendMove ()
		{
			if (id_sendMove == IntPtr.Zero)
				id_sendMove = JNIEnv.GetMethodID (class_ref, "sendMove", "()V");
			// Void events choose virtual or nonvirtual dispatch exactly as the getters do. Nothing
			// is returned, so the event's whole effect happens on the Java side.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendMove);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendMove", "()V"));
		}

		static Delegate GetSendPauseHandler ()
		{
			if (cb_sendPause == null)
				cb_sendPause = JNINativeWrapper.CreateDelegate ((System.Action<IntPtr, IntPtr>) n_SendPause);
			return cb_sendPause;
		}

		static void n_SendPause (IntPtr jnienv, IntPtr native__this)
		{
			RichMedia self = Java.Lang.Object.GetObject<RichMedia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.SendPause ();
		}

		[Register("sendPause", "()V", "GetSendPauseHandler")]
		public virtual void SendPause ()
		{
			if (id_sendPause == IntPtr.Zero)
				id_sendPause = JNIEnv.GetMethodID (class_ref, "sendPause", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendPause);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendPause", "()V"));
		}

		static Delegate GetSendPlayHandler ()
		{
			if (cb_sendPlay == null)
				cb_sendPlay = JNINativeWrapper.CreateDelegate ((System.Action<IntPtr, IntPtr>) n_SendPlay);
			return cb_sendPlay;
		}

		static void n_SendPlay (IntPtr jnienv, IntPtr native__this)
		{
			RichMedia self = Java.Lang.Object.GetObject<RichMedia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.SendPlay ();
		}

		[Register("sendPlay", "()V", "GetSendPlayHandler")]
		public virtual void SendPlay ()
		{
			if (id_sendPlay == IntPtr.Zero)
				id_sendPlay = JNIEnv.GetMethodID (class_ref, "sendPlay", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendPlay);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendPlay", "()V"));
		}

		/// <summary>
		/// Connector for the one-int overload of sendPlay. Its delegate type carries the extra int
		/// after the two JNI pointers.
		/// </summary>
		static Delegate GetSendPlay_IHandler ()
		{
			if (cb_sendPlay_I == null)
				cb_sendPlay_I = JNINativeWrapper.CreateDelegate ((System.Action<IntPtr, IntPtr, int>) n_SendPlay_I);
			return cb_sendPlay_I;
		}

		/// <summary>
		/// p0 is forwarded unchanged to the managed SendPlay(int) overload, with no range check
		/// here.
		/// </summary>
		static void n_SendPlay_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			RichMedia self = Java.Lang.Object.GetObject<RichMedia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.SendPlay (p0);
		}

		[Register("sendPlay", "(I)V", "GetSendPlay_IHandler")]
		public virtual unsafe void SendPlay (int p0)
		{
			if (id_sendPlay_I == IntPtr.Zero)
				id_sendPlay_I = JNIEnv.GetMethodID (class_ref, "sendPlay", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendPlay_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendPlay", "(I)V"), __args);
		}

		static Delegate GetSendStopHandler ()
		{
			if (cb_sendStop == null)
				cb_sendStop = JNINativeWrapper.CreateDelegate ((System.Action<IntPtr, IntPtr>) n_SendStop);
			return cb_sendStop;
		}

		static void n_SendStop (IntPtr jnienv, IntPtr native__this)
		{
			RichMedia self = Java.Lang.Object.GetObject<RichMedia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.SendStop ();
		}

		[Register("sendStop", "()V", "GetSendStopHandler")]
		public virtual void SendStop ()
		{
			if (id_sendStop == IntPtr.Zero)
				id_sendStop = JNIEnv.GetMethodID (class_ref, "sendStop", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendStop);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendStop", "()V"));
		}

		/// <summary>
		/// Managed peer for the Java enum RichMedia$Action. DoNotGenerateAcw stops a Java wrapper
		/// from being generated, because the Java enum already exists.
		/// </summary>
		[Register("com/calberel/tracker/RichMedia$Action", DoNotGenerateAcw = true)]
		public sealed class Action : Java.Lang.Enum
		{
			/// <summary>
			/// This class handle is separate from RichMedia's because the nested enum is its own
			/// Java class, and its IDs must be resolved against it.
			/// </summary>
			internal static IntPtr java_class_handle;

			private static IntPtr Move_jfieldId;
			private static IntPtr Pause_jfieldId;
			private static IntPtr Play_jfieldId;
			private static IntPtr Refresh_jfieldId;
			private static IntPtr Stop_jfieldId;
			private static IntPtr id_stringValue;
			private static IntPtr id_values;

			/// <summary>
			/// The constructor is internal, so instances only come from wrapping Java's constants,
			/// as in the static getters below.
			/// </summary>
			internal Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/calberel/tracker/RichMedia$Action", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (RichMedia.Action); }
			}

			[Register("Move")]
			public static RichMedia.Action Move {
				get {
					if (Move_jfieldId == IntPtr.Zero)
						Move_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Move", "Lcom/calberel/tracker/RichMedia$Action;");
					// Only the field ID is cached. The static field itself is read from Java on
					// every access, and GetObject maps it to its managed peer.
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, Move_jfieldId);
					return Java.Lang.Object.GetObject<RichMedia.Action> (handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register("Pause")]
			public static RichMedia.Action Pause {
				get {
					if (Pause_jfieldId == IntPtr.Zero)
						Pause_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Pause", "Lcom/calberel/tracker/RichMedia$Action;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, Pause_jfieldId);
					return Java.Lang.Object.GetObject<RichMedia.Action> (handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register("Play")]
			public static RichMedia.Action Play {
				get {
					if (Play_jfieldId == IntPtr.Zero)
						Play_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Play", "Lcom/calberel/tracker/RichMedia$Action;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, Play_jfieldId);
					return Java.Lang.Object.GetObject<RichMedia.Action> (handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register("Refresh")]
			public static RichMedia.Action Refresh {
				get {
					if (Refresh_jfieldId == IntPtr.Zero)
						Refresh_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Refresh", "Lcom/calberel/tracker/RichMedia$Action;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, Refresh_jfieldId);
					return Java.Lang.Object.GetObject<RichMedia.Action> (handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register("Stop")]
			public static RichMedia.Action Stop {
				get {
					if (Stop_jfieldId == IntPtr.Zero)
						Stop_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Stop", "Lcom/calberel/tracker/RichMedia$Action;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, Stop_jfieldId);
					return Java.Lang.Object.GetObject<RichMedia.Action> (handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register("stringValue", "()Ljava/lang/String;", "")]
			public string StringValue ()
			{
				if (id_stringValue == IntPtr.Zero)
					id_stringValue = JNIEnv.GetMethodID (class_ref, "stringValue", "()Ljava/lang/String;");
				// There is no nonvirtual branch here because the class is sealed and cannot be
				// subclassed in managed code, so the virtual call always reaches Java's
				// implementation.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_stringValue), JniHandleOwnership.TransferLocalRef);
			}

			[Register("values", "()[Lcom/calberel/tracker/RichMedia$Action;", "")]
			public static RichMedia.Action[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/calberel/tracker/RichMedia$Action;");
				// Java's values() returns a new array on each call. GetArray turns it into a
				// managed RichMedia.Action[] and takes over its local reference.
				return (RichMedia.Action[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (RichMedia.Action));
			}
		}

		/// <summary>
		/// Managed peer for the two-constant Java enum of Clip and Live modes. It is built the same
		/// way as Action but has its own class handle and IDs.
		/// </summary>
		[Register("com/calberel/tracker/RichMedia$BroadcastMode", DoNotGenerateAcw = true)]
		public sealed class BroadcastMode : Java.Lang.Enum
		{
			internal static IntPtr java_class_handle;

			private static IntPtr Clip_jfieldId;
			private static IntPtr Live_jfieldId;
			private static IntPtr id_stringValue;
			private static IntPtr id_values;

			internal BroadcastMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/calberel/tracker/RichMedia$BroadcastMode", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (RichMedia.BroadcastMode); }
			}

			[Register("Clip")]
			public static RichMedia.BroadcastMode Clip {
				get {
					if (Clip_jfieldId == IntPtr.Zero)
						Clip_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Clip", "Lcom/calberel/tracker/RichMedia$BroadcastMode;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, Clip_jfieldId);
					return Java.Lang.Object.GetObject<RichMedia.BroadcastMode> (handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register("Live")]
			public static RichMedia.BroadcastMode Live {
				get {
					if (Live_jfieldId == IntPtr.Zero)
						Live_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Live", "Lcom/calberel/tracker/RichMedia$BroadcastMode;");
					IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, Live_jfieldId);
					return Java.Lang.Object.GetObject<RichMedia.BroadcastMode> (handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This method ID is separate from Action's because it is resolved against
			/// BroadcastMode's class reference.
			/// </summary>
			[Register("stringValue", "()Ljava/lang/String;", "")]
			public string StringValue ()
			{
				if (id_stringValue == IntPtr.Zero)
					id_stringValue = JNIEnv.GetMethodID (class_ref, "stringValue", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_stringValue), JniHandleOwnership.TransferLocalRef);
			}

			[Register("values", "()[Lcom/calberel/tracker/RichMedia$BroadcastMode;", "")]
			public static RichMedia.BroadcastMode[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/calberel/tracker/RichMedia$BroadcastMode;");
				// Each call crosses JNI and builds a new managed array from Java's values(), so
				// callers reading it repeatedly pay that cost every time.
				return (RichMedia.BroadcastMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (RichMedia.BroadcastMode));
			}
		}
	}
}

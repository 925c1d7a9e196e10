/*
 * Carries tracker listener callbacks from Java into .NET events. ITrackerListenerImplementor is a
 * Java-visible object implementing TrackerListener. Each callback builds the matching EventArgs
 * from its arguments and raises the matching handler field, using the sender given at
 * construction. The EventArgs classes only hold the callback arguments as P0 and P1, unchanged and
 * possibly null. __IsEmpty reports whether no handler is attached at all.
 */
using System;
using Android.Runtime;

namespace Com.Calberel.Tracker
{
	public class BuildDidEndEventArgs : EventArgs
	{
		TrackerListenerHitStatus p0;
		string p1;

		public BuildDidEndEventArgs (TrackerListenerHitStatus p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public TrackerListenerHitStatus P0 {
			get { return p0; }
		}

		public string P1 {
			get { return p1; }
		}
	}

	public class DidCallPartnerEventArgs : EventArgs
	{
		string p0;

		public DidCallPartnerEventArgs (string p0)
		{
			this.p0 = p0;
		}

		public string P0 {
			get { return p0; }
		}
	}

	public class ErrorDidOccurEventArgs : EventArgs
	{
		string p0;

		public ErrorDidOccurEventArgs (string p0)
		{
			this.p0 = p0;
		}

		public string P0 {
			get { return p0; }
		}
	}

	public class SaveDidEndEventArgs : EventArgs
	{
		string p0;

		public SaveDidEndEventArgs (string p0)
		{
			this.p0 = p0;
		}

		public string P0 {
			get { return p0; }
		}
	}

	public class SendDidEndEventArgs : EventArgs
	{
		TrackerListenerHitStatus p0;
		string p1;

		public SendDidEndEventArgs (TrackerListenerHitStatus p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public TrackerListenerHitStatus P0 {
			get { return p0; }
		}

		public string P1 {
			get { return p1; }
		}
	}

	public class TrackerNeedsFirstLaunchApprovalEventArgs : EventArgs
	{
		string p0;

		public TrackerNeedsFirstLaunchApprovalEventArgs (string p0)
		{
			this.p0 = p0;
		}

		public string P0 {
			get { return p0; }
		}
	}

	public class WarningDidOccurEventArgs : EventArgs
	{
		string p0;

		public WarningDidOccurEventArgs (string p0)
		{
			this.p0 = p0;
		}

		public string P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/calberel/tracker/TrackerListenerImplementor")]
	internal sealed class ITrackerListenerImplementor : Java.Lang.Object, ITrackerListener
	{
		/// <summary>
		/// Passed as the sender of every raised event, so subscribers see the object given to the
		/// constructor rather than the implementor itself.
		/// </summary>
		object sender;

		/// <summary>
		/// Public multicast fields; while a field is null, the matching Java callback is still
		/// received but raises nothing.
		/// </summary>
		public EventHandler<BuildDidEndEventArgs> BuildDidEndHandler;
		public EventHandler<DidCallPartnerEventArgs> DidCallPartnerHandler;
		public EventHandler<ErrorDidOccurEventArgs> ErrorDidOccurHandler;
		public EventHandler<SaveDidEndEventArgs> SaveDidEndHandler;
		public EventHandler<SendDidEndEventArgs> SendDidEndHandler;
		public EventHandler<TrackerNeedsFirstLaunchApprovalEventArgs> TrackerNeedsFirstLaunchApprovalHandler;
		public EventHandler<WarningDidOccurEventArgs> WarningDidOccurHandler;

		/// <summary>
		/// StartCreateInstance makes the Java peer through its no-argument constructor and hands
		/// the local reference to the base; FinishCreateInstance then runs that constructor on the
		/// handle.
		/// </summary>
		public ITrackerListenerImplementor (object sender)
			: base (JNIEnv.StartCreateInstance ("mono/com/calberel/tracker/TrackerListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void BuildDidEnd (TrackerListenerHitStatus p0, string p1)
		{
			// Reading the field once into a local means a handler removed by another thread
			// between the check and the call cannot cause a null invocation; every callback below
			// uses the same pattern.
			var __h = BuildDidEndHandler;
			if (__h != null)
				__h (sender, new BuildDidEndEventArgs (p0, p1));
		}

		public void DidCallPartner (string p0)
		{
			var __h = DidCallPartnerHandler;
			if (__h != null)
				__h (sender, new DidCallPartnerEventArgs (p0));
		}

		public void ErrorDidOccur (string p0)
		{
			var __h = ErrorDidOccurHandler;
			if (__h != null)
				__h (sender, new ErrorDidOccurEventArgs (p0));
		}

		public void SaveDidEnd (string p0)
		{
			var __h = SaveDidEndHandler;
			if (__h != null)
				__h (sender, new SaveDidEndEventArgs (p0));
		}

		public void SendDidEnd (TrackerListenerHitStatus p0, string p1)
		{
			var __h = SendDidEndHandler;
			if (__h != null)
				__h (sender, new SendDidEndEventArgs (p0, p1));
		}

		public void TrackerNeedsFirstLaunchApproval (string p0)
		{
			var __h = TrackerNeedsFirstLaunchApprovalHandler;
			if (__h != null)
				__h (sender, new TrackerNeedsFirstLaunchApprovalEventArgs (p0));
		}

		public void WarningDidOccur (string p0)
		{
			var __h = WarningDidOccurHandler;
			if (__h != null)
				__h (sender, new WarningDidOccurEventArgs (p0));
		}

		/// <summary>
		/// True only when all seven handler fields are null; a single subscribed event makes it
		/// false, which lets a caller tell whether this listener still has any subscriber.
		/// </summary>
		internal static bool __IsEmpty (ITrackerListenerImplementor value)
		{
			return value.BuildDidEndHandler == null
				&& value.DidCallPartnerHandler == null
				&& value.ErrorDidOccurHandler == null
				&& value.SaveDidEndHandler == null
				&& value.SendDidEndHandler == null
				&& value.TrackerNeedsFirstLaunchApprovalHandler == null
				&& value.WarningDidOccurHandler == null;
		}
	}
}

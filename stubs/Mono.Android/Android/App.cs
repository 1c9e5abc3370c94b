// Stand-in for Mono.Android's Android.App.Activity and the AppCompat binding's AppCompatActivity:
// what an activity does for the binding and the replacement library, with stand-in-only members
// that show what the activity holds (its result, what it started and asked for, its screen).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Context
	{
		readonly List<Intent> started = new List<Intent> ();
		readonly List<PermissionRequest> requests = new List<PermissionRequest> ();
		readonly Screen screen = new Screen ();
		Intent intent;
		Result resultCode;
		Intent resultData;
		bool finishing;

		public Activity ()
		{
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>The Java-side object: this one, or for a binding wrapper the object behind its handle.</summary>
		Activity JavaSide => (Activity) Jvm.ObjectOf (Handle);

		public Intent Intent {
			get => JavaSide.intent;
			set => JavaSide.intent = value;
		}

		public bool IsFinishing => JavaSide.finishing;

		public void SetResult (Result resultCode, Intent data)
		{
			var self = JavaSide;
			self.resultCode = resultCode;
			self.resultData = data;
		}

		public void Finish () => JavaSide.finishing = true;

		public void StartActivity (Intent intent) => JavaSide.started.Add (intent);

		public void RequestPermissions (string [] permissions, int requestCode)
			=> JavaSide.requests.Add (new PermissionRequest ((string []) permissions.Clone (), requestCode));

		public bool ShouldShowRequestPermissionRationale (string permission) => Device.DeniedBefore.Contains (permission);

		/// <summary>Stand-in only: the result code that SetResult set.</summary>
		public Result ResultCode => JavaSide.resultCode;

		/// <summary>Stand-in only: the result data that SetResult set.</summary>
		public Intent ResultData => JavaSide.resultData;

		/// <summary>Stand-in only: the activities that this one started.</summary>
		public IReadOnlyList<Intent> StartedActivities => JavaSide.started;

		/// <summary>Stand-in only: the runtime permission requests that this activity made.</summary>
		public IReadOnlyList<PermissionRequest> PermissionRequests => JavaSide.requests;

		/// <summary>Stand-in only: what the activity's screen shows.</summary>
		public Screen Screen => JavaSide.screen;
	}

	/// <summary>Stand-in only: one runtime permission request of an activity.</summary>
	public sealed record PermissionRequest (string [] Permissions, int RequestCode);

	/// <summary>Stand-in only: what an activity's screen shows.</summary>
	public sealed class Screen
	{
		public bool Loading { get; set; }
		/// <summary>The items listed, as their text.</summary>
		public IList<string> Items { get; set; } = new List<string> ();
		public bool EmptyNotice { get; set; }
		public string Error { get; set; }
	}
}

namespace Android.Support.V7.App
{
	[Register ("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public class AppCompatActivity : Android.App.Activity
	{
		public AppCompatActivity ()
		{
		}

		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}

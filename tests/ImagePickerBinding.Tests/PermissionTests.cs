/*
 * Exercises PermissionHelper and PreferenceHelper against the activity's Device, whose Granted and
 * DeniedBefore sets decide what the helpers see. A permission check ends in one of four listener
 * calls. Grant-result arrays count as granted only when they are non-empty and every entry is
 * granted. Permission requests and the app-settings screen are sent through the activity, and a
 * first-time-asking flag is kept for each permission.
 */
using System.Collections.Generic;
using Android.App;
using Com.Lanlaro.Imagepicker.Helper;
using Com.Lanlaro.Imagepicker.Model;
using Xunit;

namespace ImagePickerBinding.Tests
{
	public class PermissionTests
	{
		const string Storage = "android.permission.READ_EXTERNAL_STORAGE";
		const string Camera = "android.permission.CAMERA";

		/// <summary>
		/// Records each callback as a word so the whole order of calls can be compared in one
		/// assertion.
		/// </summary>
		sealed class AskListener : Java.Lang.Object, PermissionHelper.IPermissionAskListener
		{
			public readonly List<string> Heard = new List<string> ();
			public void OnNeedPermission () => Heard.Add ("need");
			public void OnPermissionDisabled () => Heard.Add ("disabled");
			public void OnPermissionGranted () => Heard.Add ("granted");
			public void OnPermissionPreviouslyDenied () => Heard.Add ("previously denied");
		}

		[Fact]
		public void CheckPermissionTellsTheListenerWhereThePermissionStands ()
		{
			var activity = new Activity ();
			var listener = new AskListener ();

			// The first check of an ungranted permission reports "need", but repeating the same
			// check reports "disabled", so the result depends on whether it was asked before.
			PermissionHelper.CheckPermission (activity, Storage, listener);
			PermissionHelper.CheckPermission (activity, Storage, listener);
			// Once the device marks the permission as denied before, the check reports "previously
			// denied", and after it is granted the check reports "granted".
			activity.Device.DeniedBefore.Add (Storage);
			PermissionHelper.CheckPermission (activity, Storage, listener);
			activity.Device.Granted.Add (Storage);
			PermissionHelper.CheckPermission (activity, Storage, listener);

			Assert.Equal (new [] { "need", "disabled", "previously denied", "granted" }, listener.Heard);
		}

		[Fact]
		public void GrantResultsCountAsGrantedOnlyWhenAllAre ()
		{
			// A grant result of 0 means granted and -1 means denied, and an empty array counts as
			// not granted.
			Assert.True (PermissionHelper.HasGranted (0));
			Assert.False (PermissionHelper.HasGranted (-1));
			Assert.True (PermissionHelper.HasGranted (new [] { 0, 0 }));
			Assert.False (PermissionHelper.HasGranted (new [] { 0, -1 }));
			Assert.False (PermissionHelper.HasGranted (new int [0]));
		}

		[Fact]
		public void SelfPermissionsAreTheDevicesGrants ()
		{
			var activity = new Activity ();
			activity.Device.Granted.Add (Storage);

			Assert.True (PermissionHelper.HasSelfPermission (activity, Storage));
			// HasSelfPermissions needs every permission in the array, so the missing Camera grant
			// makes it false until Camera is added.
			Assert.False (PermissionHelper.HasSelfPermissions (activity, PermissionHelper.AsArray (Storage, Camera)));
			activity.Device.Granted.Add (Camera);
			Assert.True (PermissionHelper.HasSelfPermissions (activity, PermissionHelper.AsArray (Storage, Camera)));
			// Camera is not in DeniedBefore, so no rationale is due for it.
			Assert.False (PermissionHelper.ShouldShowRequestPermissionRationale (activity, Camera));
		}

		[Fact]
		public void RequestsAndAppSettingsGoThroughTheActivity ()
		{
			var activity = new Activity ();
			activity.Device.PackageName = "org.example.gallery";

			PermissionHelper.RequestAllPermissions (activity, new [] { Storage, Camera }, Config.RcWriteExternalStoragePermission);
			PermissionHelper.OpenAppSettings (activity);

			// Exactly one request and one started activity are expected, and the settings intent
			// carries the package name as a "package:" URI.
			var request = Assert.Single (activity.PermissionRequests);
			Assert.Equal (new [] { Storage, Camera }, request.Permissions);
			Assert.Equal (Config.RcWriteExternalStoragePermission, request.RequestCode);
			var settings = Assert.Single (activity.StartedActivities);
			Assert.Equal ("android.settings.APPLICATION_DETAILS_SETTINGS", settings.Action);
			Assert.Equal ("package:org.example.gallery", settings.Data.ToString ());
		}

		[Fact]
		public void FirstTimeAskingIsTrueUntilStored ()
		{
			var activity = new Activity ();

			Assert.True (PreferenceHelper.IsFirstTimeAskingPermission (activity, Camera));
			PreferenceHelper.FirstTimeAskingPermission (activity, Camera, false);
			Assert.False (PreferenceHelper.IsFirstTimeAskingPermission (activity, Camera));
			// The flag is stored per permission, so setting Camera to false leaves Storage at its
			// default of true.
			Assert.True (PreferenceHelper.IsFirstTimeAskingPermission (activity, Storage));
		}
	}
}

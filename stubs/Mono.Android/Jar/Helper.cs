// Replacement of the bound Java library's runtime-permission helpers (com.lanlaro.imagepicker.helper),
// written from the binding's calls: they ask the device through the Context and Activity they get.
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Permission = Android.Content.PM.Permission;

namespace com.lanlaro.imagepicker.helper
{
	internal class PermissionHelper
	{
		internal interface PermissionAskListener
		{
			void onNeedPermission ();
			void onPermissionPreviouslyDenied ();
			void onPermissionDisabled ();
			void onPermissionGranted ();
		}

		public static bool hasSelfPermission (Context context, string permission)
			=> context.CheckSelfPermission (permission) == Permission.Granted;

		public static bool hasSelfPermissions (Context context, string [] permissions)
			=> permissions.All (permission => hasSelfPermission (context, permission));

		public static bool hasGranted (int grantResult) => grantResult == (int) Permission.Granted;

		public static bool hasGranted (int [] grantResults) => grantResults.Length > 0 && grantResults.All (hasGranted);

		public static bool shouldShowRequestPermissionRationale (Activity activity, string permission)
			=> activity.ShouldShowRequestPermissionRationale (permission);

		public static void requestAllPermissions (Activity activity, string [] permissions, int requestCode)
			=> activity.RequestPermissions (permissions, requestCode);

		public static void openAppSettings (Activity activity)
		{
			var intent = new Intent ("android.settings.APPLICATION_DETAILS_SETTINGS");
			intent.SetData (Android.Net.Uri.Parse ("package:" + activity.PackageName));
			activity.StartActivity (intent);
		}

		public static string [] asArray (string [] permissions) => permissions;

		public static void checkPermission (Activity activity, string permission, object listener)
		{
			if (hasSelfPermission (activity, permission)) {
				Jvm.Call (listener, "onPermissionGranted", "()V");
			} else if (shouldShowRequestPermissionRationale (activity, permission)) {
				Jvm.Call (listener, "onPermissionPreviouslyDenied", "()V");
			} else if (PreferenceHelper.isFirstTimeAskingPermission (activity, permission)) {
				PreferenceHelper.firstTimeAskingPermission (activity, permission, false);
				Jvm.Call (listener, "onNeedPermission", "()V");
			} else {
				Jvm.Call (listener, "onPermissionDisabled", "()V");
			}
		}
	}

	internal class PreferenceHelper
	{
		const string PREFS_FILE_NAME = "ImagePickerPreferences";

		public static void firstTimeAskingPermission (Context context, string permission, bool isFirstTime)
			=> context.Device.Preferences (PREFS_FILE_NAME) [permission] = isFirstTime;

		public static bool isFirstTimeAskingPermission (Context context, string permission)
			=> !context.Device.Preferences (PREFS_FILE_NAME).TryGetValue (permission, out var isFirstTime) || (bool) isFirstTime;
	}
}

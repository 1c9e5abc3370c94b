// Stands for an app on the device stand-in (stubs/Mono.Android): it uses the binding as an app
// would, and plays the device's and the user's part where an app on a phone would not.
// Usage: PickerApp <folder of images> [folders]
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Widget;
using Com.Lanlaro.Imagepicker.Helper;
using Com.Lanlaro.Imagepicker.Model;
using Com.Lanlaro.Imagepicker.UI.Imagepicker;

const string ReadStorage = "android.permission.READ_EXTERNAL_STORAGE";

if (args.Length == 0) {
	Console.Error.WriteLine ("usage: PickerApp <folder of images> [folders]");
	return 2;
}

var config = new Config { FolderMode = args.Length > 1 && args [1] == "folders", MultipleMode = true };
config.SetToolbarColor ("#3F51B5");

var picker = new PickerScreen ();
picker.Intent = new Intent ().PutExtra (Config.ExtraConfig, config);
picker.Device.MediaStorage = args [0];
picker.Device.Granted.Add (ReadStorage);

var presenter = new ImagePickerPresenter (new ImageFileLoader (picker));
presenter.AttachView (picker);
PermissionHelper.CheckPermission (picker, ReadStorage, new StorageGranted (() => presenter.LoadImages (config.FolderMode)));
picker.Device.RunBackgroundWork ();

if (picker.Screen.Error != null) {
	Console.WriteLine ("The picker shows an error: " + picker.Screen.Error);
	return 1;
}
Console.WriteLine ($"The picker shows {picker.Screen.Items.Count} {(config.FolderMode ? "folders" : "images")}:");
foreach (var item in picker.Screen.Items)
	Console.WriteLine ("  " + item);
if (picker.Images == null)
	return 0;

presenter.OnDoneSelectImages (picker.Images.Take (2).ToList ());
Console.WriteLine ($"Picked ({picker.ResultCode}):");
foreach (Image image in picker.ResultData.GetParcelableArrayListExtra (Config.ExtraImages))
	Console.WriteLine ("  " + image.Path);

var imageView = new ImageView (picker);
new ImageLoader ().LoadImage (picker.Images [0].Path, imageView);
Console.WriteLine ("The image view shows " + imageView.ShownImage);
return 0;

/// <summary>The app's picker screen: keeps the images it is given to show.</summary>
sealed class PickerScreen : ImagePickerActivity
{
	public IList<Image> Images;

	public override void ShowFetchCompleted (IList<Image> images, IList<Folder> folders)
	{
		Images = images;
		base.ShowFetchCompleted (images, folders);
	}
}

/// <summary>Loads the images once the storage permission is granted.</summary>
sealed class StorageGranted : Java.Lang.Object, PermissionHelper.IPermissionAskListener
{
	readonly Action load;

	public StorageGranted (Action load) => this.load = load;

	public void OnPermissionGranted () => load ();
	public void OnNeedPermission () => Console.WriteLine ("The storage permission is needed.");
	public void OnPermissionPreviouslyDenied () => Console.WriteLine ("The storage permission was denied before.");
	public void OnPermissionDisabled () => Console.WriteLine ("The storage permission is disabled.");
}

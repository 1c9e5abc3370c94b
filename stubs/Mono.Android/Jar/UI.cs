// Replacement of the bound Java library's picker screen (com.lanlaro.imagepicker.ui.*,
// com.lanlaro.imagepicker.listener): the image loader, the presenters, the picker and camera
// activities and the single-image loader, written from the binding's calls. A view, listener or
// loader handed in from outside may be a managed object, so calls on it go through the stand-in
// JVM (Jvm.Call), which reaches a managed implementation or override through its connector.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Support.V7.App;
using com.lanlaro.imagepicker.model;
using java.util;
using Throwable = Java.Lang.Throwable;

namespace com.lanlaro.imagepicker.listener
{
	internal interface OnImageLoaderListener
	{
		void onImageLoaded (List images, List folders);
		void onFailed (Throwable throwable);
	}
}

namespace com.lanlaro.imagepicker.ui.common
{
	internal interface MvpView
	{
	}

	internal class BasePresenter
	{
		object view;

		public void attachView (object view) => this.view = view;
		public void detachView () => view = null;
		public bool isViewAttached () => view != null;
		public object getView () => view;
	}
}

namespace com.lanlaro.imagepicker.ui.camera
{
	internal interface CameraView : common.MvpView
	{
		void finishPickImages (List images);
	}

	internal interface OnImageReadyListener
	{
		void onImageReady (List images);
	}

	internal class CameraActivty : AppCompatActivity, CameraView
	{
		public void finishPickImages (List images)
		{
			SetResult (Result.Ok, new Intent ().putExtra (Config.EXTRA_IMAGES, images));
			Finish ();
		}
	}
}

namespace com.lanlaro.imagepicker.ui.imagepicker
{
	using listener;

	internal interface ImagePickerView : common.MvpView
	{
		void showLoading (bool isLoading);
		void showFetchCompleted (List images, List folders);
		void showError (Throwable throwable);
		void showEmpty ();
		void showCapturedImage ();
		void finishPickImages (List images);
	}

	/// <summary>Lists the device's images on the device's background queue.</summary>
	internal class ImageFileLoader
	{
		readonly Context context;
		readonly List<System.Action> queued = new List<System.Action> ();

		public ImageFileLoader (Context context)
		{
			this.context = context;
		}

		public void loadDeviceImages (bool isFolderMode, object listener)
		{
			System.Action work = null;
			work = () => {
				queued.Remove (work);
				load (isFolderMode, listener);
			};
			queued.Add (work);
			context.Device.Execute (work);
		}

		public void abortLoadImages ()
		{
			foreach (var work in queued)
				context.Device.Drop (work);
			queued.Clear ();
		}

		void load (bool isFolderMode, object listener)
		{
			var found = context.Device.QueryImages ();
			if (found == null) {
				Jvm.Call (listener, "onFailed", "(Ljava/lang/Throwable;)V", new Throwable ("The device has no media storage"));
				return;
			}
			var images = new ArrayList ();
			var folders = isFolderMode ? new ArrayList () : null;
			var folderOf = new Dictionary<string, Folder> ();
			foreach (var (id, path) in found) {
				var image = new Image (id, Path.GetFileName (path), path);
				images.Add (image);
				if (folders == null)
					continue;
				var directory = Path.GetDirectoryName (path);
				if (!folderOf.TryGetValue (directory, out var folder)) {
					folderOf [directory] = folder = new Folder (Path.GetFileName (directory), new ArrayList ());
					folders.Add (folder);
				}
				folder.getImages ().Add (image);
			}
			Jvm.Call (listener, "onImageLoaded", "(Ljava/util/List;Ljava/util/List;)V", images, folders);
		}
	}

	internal class ImagePickerPresenter : common.BasePresenter
	{
		readonly ImageFileLoader imageLoader;

		public ImagePickerPresenter (ImageFileLoader imageLoader)
		{
			this.imageLoader = imageLoader;
		}

		void View (string name, string signature, params object [] args) => Jvm.Call (getView (), name, signature, args);

		public void abortLoading () => Jvm.Call (imageLoader, "abortLoadImages", "()V");

		public void loadImages (bool isFolderMode)
		{
			if (!isViewAttached ())
				return;
			View ("showLoading", "(Z)V", true);
			Jvm.Call (imageLoader, "loadDeviceImages", "(ZLcom/lanlaro/imagepicker/listener/OnImageLoaderListener;)V", isFolderMode, new Answer (this));
		}

		public void onDoneSelectImages (List selectedImages) => View ("finishPickImages", "(Ljava/util/List;)V", selectedImages);

		/// <summary>The photo at the path of data's Uri becomes an Image: the pick in camera-only mode, else shown.</summary>
		public void finishCaptureImage (Context context, Intent data, Config config)
		{
			var path = data?.Data?.Path;
			if (path == null || !File.Exists (path)) {
				View ("showError", "(Ljava/lang/Throwable;)V", new Throwable ("The camera returned no photo"));
				return;
			}
			path = Path.GetFullPath (path);
			var id = context.Device.QueryImages ()?.FirstOrDefault (image => image.Path == path).Id ?? 0;
			var captured = new Image (id, Path.GetFileName (path), path);
			if (config.isCameraOnly ())
				View ("finishPickImages", "(Ljava/util/List;)V", new ArrayList { captured });
			else
				View ("showCapturedImage", "()V");
		}

		/// <summary>The answer of the loader, passed on to the view while it is attached.</summary>
		sealed class Answer : OnImageLoaderListener
		{
			readonly ImagePickerPresenter presenter;

			public Answer (ImagePickerPresenter presenter)
			{
				this.presenter = presenter;
			}

			public void onImageLoaded (List images, List folders)
			{
				if (!presenter.isViewAttached ())
					return;
				presenter.View ("showLoading", "(Z)V", false);
				if (images.Count == 0)
					presenter.View ("showEmpty", "()V");
				else
					presenter.View ("showFetchCompleted", "(Ljava/util/List;Ljava/util/List;)V", images, folders);
			}

			public void onFailed (Throwable throwable)
			{
				if (!presenter.isViewAttached ())
					return;
				presenter.View ("showLoading", "(Z)V", false);
				presenter.View ("showError", "(Ljava/lang/Throwable;)V", throwable);
			}
		}
	}

	/// <summary>The picker screen; what it shows is kept in the activity's stand-in Screen.</summary>
	internal class ImagePickerActivity : AppCompatActivity, ImagePickerView
	{
		public void finishPickImages (List images)
		{
			SetResult (Result.Ok, new Intent ().putExtra (Config.EXTRA_IMAGES, images));
			Finish ();
		}

		public void showLoading (bool isLoading) => Screen.Loading = isLoading;

		public void showFetchCompleted (List images, List folders)
		{
			Screen.Items = folders == null
				? images.Cast<Image> ().Select (image => image.getPath ()).ToList ()
				: folders.Cast<Folder> ().Select (folder => $"{folder.getFolderName ()} ({folder.getImages ().Count})").ToList ();
			Screen.EmptyNotice = false;
			Screen.Error = null;
		}

		public void showEmpty ()
		{
			Screen.Items = new List<string> ();
			Screen.EmptyNotice = true;
		}

		public void showError (Throwable throwable) => Screen.Error = throwable.Message;

		/// <summary>Loads the device's images again, in the folder mode of the Config in the activity's Intent.</summary>
		public void showCapturedImage ()
		{
			var config = (Config) Intent.getExtra (Config.EXTRA_CONFIG);
			var presenter = new ImagePickerPresenter (new ImageFileLoader (this));
			presenter.attachView (this);
			presenter.loadImages (config.isFolderMode ());
		}
	}

	internal class ImageLoader
	{
		/// <summary>The view shows the image file at path; with no readable file there, it shows none.</summary>
		public void loadImage (string path, Android.Widget.ImageView imageView)
		{
			Android.Net.Uri uri = null;
			try {
				using (File.OpenRead (path))
					uri = Android.Net.Uri.Parse (new System.Uri (Path.GetFullPath (path)).AbsoluteUri);
			} catch (System.Exception e) when (e is IOException || e is System.UnauthorizedAccessException || e is System.ArgumentException) {
			}
			imageView.SetImageURI (uri);
		}
	}
}

/*
 * Tests ImagePickerPresenter with the different views it drives: a recording view, the built-in
 * ImagePickerActivity, a subclass of it, and CameraActivty, plus a loader subclass that answers at
 * once. LoadImages turns the loading indicator on and queues a load on the activity's Device.
 * After RunBackgroundWork the presenter reports the fetched images, an empty result or an error,
 * but only to a view that is still attached. Finishing a selection or a capture ends the activity
 * with Result.Ok and the images under Config.ExtraImages.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Widget;
using Com.Lanlaro.Imagepicker.Model;
using Com.Lanlaro.Imagepicker.UI.Camera;
using Com.Lanlaro.Imagepicker.UI.Imagepicker;
using Xunit;

namespace ImagePickerBinding.Tests
{
	public class PickerScreenTests
	{
		/// <summary>An app's own view: records each call the presenter makes on it.</summary>
		sealed class RecordingView : Java.Lang.Object, IImagePickerView
		{
			public readonly List<string> Calls = new List<string> ();
			public IList<Image> Picked;

			public void FinishPickImages (IList<Image> images)
			{
				Calls.Add ("finish");
				Picked = images;
			}

			public void ShowCapturedImage () => Calls.Add ("captured");
			public void ShowEmpty () => Calls.Add ("empty");
			public void ShowError (Java.Lang.Throwable throwable) => Calls.Add ("error: " + throwable.Message);
			public void ShowLoading (bool isLoading) => Calls.Add ("loading " + isLoading);

			public void ShowFetchCompleted (IList<Image> images, IList<Folder> folders)
				=> Calls.Add ($"fetched {string.Join (",", images.Select (i => i.Name))} / {(folders == null ? "-" : string.Join (",", folders.Select (f => f.FolderName)))}");
		}

		/// <summary>A managed presenter, to reach the protected IsViewAttached.</summary>
		sealed class Presenter : ImagePickerPresenter
		{
			public Presenter (ImageFileLoader loader) : base (loader) {}
			public bool Attached => IsViewAttached;
		}

		/// <summary>A managed picker screen that overrides one view method and keeps the rest.</summary>
		sealed class MyPickerActivity : ImagePickerActivity
		{
			public IList<Image> Fetched;

			/// <summary>
			/// Records the images and then calls the base method, so the screen still updates and
			/// the test can check both.
			/// </summary>
			public override void ShowFetchCompleted (IList<Image> images, IList<Folder> folders)
			{
				Fetched = images;
				base.ShowFetchCompleted (images, folders);
			}
		}

		/// <summary>An app's own loader: answers the presenter's listener itself, with no images.</summary>
		sealed class NoImagesLoader : ImageFileLoader
		{
			public NoImagesLoader (Android.Content.Context context) : base (context) {}

			public override void LoadDeviceImages (bool isFolderMode, Com.Lanlaro.Imagepicker.Listener.IOnImageLoaderListener listener)
				=> listener.OnImageLoaded (new List<Image> (), null);
		}

		/// <summary>
		/// A null mediaStorage gives a device with no media storage.
		/// </summary>
		static Activity Device (string mediaStorage)
		{
			var activity = new Activity ();
			activity.Device.MediaStorage = mediaStorage;
			return activity;
		}

		[Fact]
		public void PresenterLoadsImagesIntoAManagedView ()
		{
			using var media = new MediaFolder ();
			media.Add ("Camera/a.jpg", 2);
			media.Add ("Camera/b.jpg", 1);
			var context = Device (media.Root);
			var presenter = new Presenter (new ImageFileLoader (context));
			var view = new RecordingView ();

			Assert.False (presenter.Attached);
			presenter.AttachView (view);
			Assert.True (presenter.Attached);
			Assert.Same (view, presenter.View);

			presenter.LoadImages (true);
			// Before the background work runs, the view has only been told to show loading.
			Assert.Equal (new [] { "loading True" }, view.Calls);
			context.Device.RunBackgroundWork ();

			// Loading is switched off before the result arrives. Images come newest first: b.jpg
			// is 1 minute old and a.jpg is 2.
			Assert.Equal (new [] { "loading True", "loading False", "fetched b.jpg,a.jpg / Camera" }, view.Calls);
		}

		[Fact]
		public void LoadImagesShowsEmptyOrErrorAndSkipsAViewThatIsGone ()
		{
			using var media = new MediaFolder ();
			var empty = Device (media.Root);
			var emptyView = new RecordingView ();
			var presenter = new ImagePickerPresenter (new ImageFileLoader (empty));
			presenter.AttachView (emptyView);
			presenter.LoadImages (false);
			empty.Device.RunBackgroundWork ();
			// An empty folder leads to ShowEmpty, not to ShowFetchCompleted with an empty list.
			Assert.Equal (new [] { "loading True", "loading False", "empty" }, emptyView.Calls);

			var missing = Device (null);
			var errorView = new RecordingView ();
			presenter = new ImagePickerPresenter (new ImageFileLoader (missing));
			presenter.AttachView (errorView);
			presenter.LoadImages (false);
			missing.Device.RunBackgroundWork ();
			// A missing storage root reaches the view as ShowError with the loader's failure
			// message.
			Assert.Equal (new [] { "loading True", "loading False", "error: The device has no media storage" }, errorView.Calls);

			var detachedView = new RecordingView ();
			presenter = new ImagePickerPresenter (new ImageFileLoader (empty));
			// With no view attached, LoadImages queues nothing, so the run does zero jobs.
			presenter.LoadImages (false);
			Assert.Equal (0, empty.Device.RunBackgroundWork ());
			presenter.AttachView (detachedView);
			presenter.LoadImages (false);
			// The view is detached after the load is queued but before it runs, so the result is
			// dropped and the view only ever hears "loading True".
			presenter.DetachView ();
			Assert.Null (presenter.View);
			empty.Device.RunBackgroundWork ();
			Assert.Equal (new [] { "loading True" }, detachedView.Calls);
		}

		[Fact]
		public void AManagedLoaderAnswersThePresentersListener ()
		{
			var view = new RecordingView ();
			var presenter = new ImagePickerPresenter (new NoImagesLoader (new Activity ()));
			presenter.AttachView (view);

			presenter.LoadImages (false);

			// The loader's immediate answer takes the same path as a queued one: loading off, then
			// empty.
			Assert.Equal (new [] { "loading True", "loading False", "empty" }, view.Calls);
		}

		[Fact]
		public void AbortLoadingDropsTheQueuedLoad ()
		{
			var context = Device (null);
			var view = new RecordingView ();
			var presenter = new ImagePickerPresenter (new ImageFileLoader (context));
			presenter.AttachView (view);

			presenter.LoadImages (false);
			// Aborting removes the queued job, so the view is never told that loading ended.
			presenter.AbortLoading ();

			Assert.Equal (0, context.Device.RunBackgroundWork ());
			Assert.Equal (new [] { "loading True" }, view.Calls);
		}

		[Fact]
		public void DoneSelectingFinishesThePickerWithTheImages ()
		{
			var activity = new ImagePickerActivity ();
			var presenter = new ImagePickerPresenter (new ImageFileLoader (activity));
			// The activity is itself the view, so OnDoneSelectImages finishes it and leaves the
			// images in its result intent.
			presenter.AttachView (activity);

			presenter.OnDoneSelectImages (new List<Image> { new Image (4, "a.jpg", "/m/a.jpg"), new Image (5, "b.jpg", "/m/b.jpg") });

			Assert.True (activity.IsFinishing);
			Assert.Equal (Result.Ok, activity.ResultCode);
			var picked = activity.ResultData.GetParcelableArrayListExtra (Config.ExtraImages).Cast<Image> ();
			Assert.Equal (new [] { "/m/a.jpg", "/m/b.jpg" }, picked.Select (i => i.Path));
		}

		[Fact]
		public void CapturedPhotoIsPickedInCameraOnlyModeElseShownOrReportedMissing ()
		{
			using var media = new MediaFolder ();
			var photo = media.Add ("Camera/photo.jpg", 0);
			var context = Device (media.Root);
			var data = new Intent ().SetData (Android.Net.Uri.Parse (new System.Uri (photo).AbsoluteUri));
			var view = new RecordingView ();
			var presenter = new ImagePickerPresenter (new ImageFileLoader (context));
			presenter.AttachView (view);

			// In camera-only mode the photo is picked and the view is finished. With the default
			// Config the photo is shown instead, and an intent without data reports that no photo
			// was returned.
			presenter.FinishCaptureImage (context, data, new Config { CameraOnly = true });
			presenter.FinishCaptureImage (context, data, new Config ());
			presenter.FinishCaptureImage (context, new Intent (), new Config { CameraOnly = true });

			Assert.Equal (new [] { "finish", "captured", "error: The camera returned no photo" }, view.Calls);
			Assert.Equal (photo, view.Picked.Single ().Path);
			Assert.Equal ("photo.jpg", view.Picked.Single ().Name);
			// The captured image gets Id 1 and takes its name from the file.
			Assert.Equal (1, view.Picked.Single ().Id);
		}

		[Fact]
		public void PickerScreenShowsWhatThePresenterGivesIt ()
		{
			using var media = new MediaFolder ();
			media.Add ("Camera/a.jpg", 3);
			media.Add ("Camera/b.jpg", 2);
			media.Add ("Other/c.jpg", 1);
			var activity = new ImagePickerActivity ();
			activity.Device.MediaStorage = media.Root;
			// The intent's Config puts the screen in folder mode, while this LoadImages call still
			// passes false.
			activity.Intent = new Intent ().PutExtra (Config.ExtraConfig, new Config { FolderMode = true });

			var presenter = new ImagePickerPresenter (new ImageFileLoader (activity));
			presenter.AttachView (activity);
			presenter.LoadImages (false);
			Assert.True (activity.Screen.Loading);
			activity.Device.RunBackgroundWork ();
			Assert.False (activity.Screen.Loading);
			// With false passed in, the screen items are image paths, newest first.
			Assert.Equal (new [] { "c.jpg", "b.jpg", "a.jpg" }, activity.Screen.Items.Select (Path.GetFileName));

			activity.ShowCapturedImage ();
			// ShowCapturedImage reloads through the Device and follows the Config's folder mode,
			// so the items become folder labels with image counts.
			activity.Device.RunBackgroundWork ();
			Assert.Equal (new [] { "Other (1)", "Camera (2)" }, activity.Screen.Items);

			activity.ShowError (new Java.Lang.Throwable ("boom"));
			// ShowEmpty after ShowError keeps the error text, shows the empty notice and clears
			// the items.
			activity.ShowEmpty ();
			Assert.Equal ("boom", activity.Screen.Error);
			Assert.True (activity.Screen.EmptyNotice);
			Assert.Empty (activity.Screen.Items);
		}

		[Fact]
		public void AManagedPickerScreenGetsThePresentersCallsThroughItsOverride ()
		{
			using var media = new MediaFolder ();
			media.Add ("a.jpg", 1);
			var activity = new MyPickerActivity ();
			activity.Device.MediaStorage = media.Root;
			var presenter = new ImagePickerPresenter (new ImageFileLoader (activity));
			presenter.AttachView (activity);

			presenter.LoadImages (false);
			activity.Device.RunBackgroundWork ();

			Assert.Equal ("a.jpg", activity.Fetched.Single ().Name);
			Assert.False (activity.Screen.Loading);
			// Because the override calls the base method, the screen still lists the image's full
			// path.
			Assert.Equal (new [] { Path.Combine (media.Root, "a.jpg") }, activity.Screen.Items);
		}

		[Fact]
		public void CameraActivityFinishesWithTheImages ()
		{
			var camera = new CameraActivty ();

			camera.FinishPickImages (new List<Image> { new Image (9, "shot.jpg", "/m/shot.jpg") });

			Assert.True (camera.IsFinishing);
			Assert.Equal (Result.Ok, camera.ResultCode);
			Assert.Equal ("shot.jpg", ((Image) camera.ResultData.GetParcelableArrayListExtra (Config.ExtraImages).Single ()).Name);
		}

		[Fact]
		public void ImageLoaderShowsAReadableFileAndNothingElse ()
		{
			using var media = new MediaFolder ();
			var path = media.Add ("a b.jpg", 1);
			var imageView = new ImageView (new Activity ());
			var loader = new ImageLoader ();

			loader.LoadImage (path, imageView);
			// A readable file is shown by its path, even with a space in the name, and a missing
			// file clears what is shown.
			Assert.Equal (path, imageView.ShownImage.Path);

			loader.LoadImage (Path.Combine (media.Root, "missing.jpg"), imageView);
			Assert.Null (imageView.ShownImage);
		}
	}
}

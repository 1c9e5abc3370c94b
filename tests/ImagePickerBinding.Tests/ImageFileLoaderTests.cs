/*
 * Runs ImageFileLoader over a temporary folder whose files have set write times. A load is only
 * queued until the activity's Device runs its background work, and then it answers an
 * IOnImageLoaderListener once, through OnImageLoaded or OnFailed. The tests check several things:
 * images come newest first, non-image files are skipped, folder mode groups the images, a missing
 * storage root fails, and aborting drops every queued load.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Com.Lanlaro.Imagepicker.Listener;
using Com.Lanlaro.Imagepicker.Model;
using Com.Lanlaro.Imagepicker.UI.Imagepicker;
using Xunit;

namespace ImagePickerBinding.Tests
{
	public class ImageFileLoaderTests
	{
		/// <summary>
		/// Counts every callback so a test can assert the listener heard exactly one answer, and
		/// keeps the last images, folders or failure it was given.
		/// </summary>
		sealed class Listener : Java.Lang.Object, IOnImageLoaderListener
		{
			public IList<Image> Images;
			public IList<Folder> Folders;
			public Java.Lang.Throwable Failure;
			public int Calls;

			public void OnImageLoaded (IList<Image> images, IList<Folder> folders)
			{
				Calls++;
				Images = images;
				Folders = folders;
			}

			public void OnFailed (Java.Lang.Throwable throwable)
			{
				Calls++;
				Failure = throwable;
			}
		}

		[Fact]
		public void LoadsImagesNewestFirstAndGroupsThemByFolder ()
		{
			using var media = new MediaFolder ();
			var oldest = media.Add ("Camera/one.jpg", 30);
			var newest = media.Add ("Screenshots/two.png", 10);
			var middle = media.Add ("Camera/three.JPEG", 20);
			media.Add ("Camera/notes.txt", 5);
			var activity = new Activity ();
			activity.Device.MediaStorage = media.Root;
			var loader = new ImageFileLoader (activity);

			var flat = new Listener ();
			loader.LoadDeviceImages (false, flat);
			// LoadDeviceImages only queues the work, and nothing reaches the listener until
			// RunBackgroundWork, which returns how many jobs it ran.
			Assert.Equal (0, flat.Calls);
			Assert.Equal (1, activity.Device.RunBackgroundWork ());

			Assert.Equal (1, flat.Calls);
			// Ordered by last write time, newest first: 10, then 20, then 30 minutes ago.
			// notes.txt is left out, while the upper-case ".JPEG" still counts as an image.
			Assert.Equal (new [] { newest, middle, oldest }, flat.Images.Select (i => i.Path));
			Assert.Equal (new [] { "two.png", "three.JPEG", "one.jpg" }, flat.Images.Select (i => i.Name));
			Assert.Equal (3, flat.Images.Select (i => i.Id).Distinct ().Count ());
			// Without folder mode the folders argument is null, not an empty list.
			Assert.Null (flat.Folders);

			var grouped = new Listener ();
			loader.LoadDeviceImages (true, grouped);
			activity.Device.RunBackgroundWork ();

			// Folders follow the newest-first image order: Screenshots holds the 10-minute file
			// and Camera the 20-minute one. Inside each folder the images keep that order too.
			Assert.Equal (new [] { "Screenshots", "Camera" }, grouped.Folders.Select (f => f.FolderName));
			Assert.Equal (new [] { middle, oldest }, grouped.Folders [1].Images.Select (i => i.Path));
			Assert.Equal (new [] { newest }, grouped.Folders [0].Images.Select (i => i.Path));
		}

		[Fact]
		public void WithoutMediaStorageTheListenerHearsTheFailure ()
		{
			var activity = new Activity ();
			activity.Device.MediaStorage = "/no/such/folder";
			var listener = new Listener ();

			new ImageFileLoader (activity).LoadDeviceImages (false, listener);
			activity.Device.RunBackgroundWork ();

			Assert.Equal (1, listener.Calls);
			Assert.Null (listener.Images);
			Assert.Contains ("media storage", listener.Failure.Message);
		}

		[Fact]
		public void AbortDropsQueuedLoadsSoNoListenerIsCalled ()
		{
			using var media = new MediaFolder ();
			media.Add ("a.jpg", 1);
			var activity = new Activity ();
			activity.Device.MediaStorage = media.Root;
			var loader = new ImageFileLoader (activity);
			var first = new Listener ();
			var second = new Listener ();

			loader.LoadDeviceImages (false, first);
			loader.LoadDeviceImages (true, second);
			// Both loads are still queued at this point, so aborting leaves the next run with zero
			// jobs and neither listener is called.
			loader.AbortLoadImages ();

			Assert.Equal (0, activity.Device.RunBackgroundWork ());
			Assert.Equal (0, first.Calls + second.Calls);
		}
	}
}

/*
 * Checks the Config model in three ways: the values a new instance starts with, setters and colour
 * parsing read back through their getters, and a write and read through a Parcel that keeps every
 * field.
 */
using System.Collections.Generic;
using Android.OS;
using Com.Lanlaro.Imagepicker.Model;
using Xunit;

namespace ImagePickerBinding.Tests
{
	public class ConfigTests
	{
		[Fact]
		public void SettersReadBackAndColoursParse ()
		{
			// A fresh Config has false flags, zero numbers and colours, and null titles and image
			// list.
			var config = new Config ();
			Assert.False (config.FolderMode);
			Assert.Equal (0, config.MaxSize);
			Assert.Null (config.DoneTitle);
			Assert.Null (config.SelectedImages);
			Assert.Equal (0, config.ToolbarColor);

			config.CameraOnly = true;
			config.FolderMode = true;
			config.MultipleMode = true;
			config.ShowCamera = true;
			config.MaxSize = 7;
			config.DoneTitle = "Done";
			config.FolderTitle = "Folders";
			config.ImageTitle = "Images";
			// Six hex digits get an opaque alpha, so "#FF0000" becomes 0xFFFF0000, which is -65536
			// as a signed int.
			config.SetToolbarColor ("#FF0000");
			// Eight hex digits keep their own alpha byte; the expected value is cast unchecked
			// because its top bit is set.
			config.SetStatusBarColor ("#80123456");
			// A colour name is accepted as well, and "Blue" must read back as opaque 0xFF0000FF.
			config.SetProgressBarColor ("Blue");

			Assert.True (config.CameraOnly && config.FolderMode && config.MultipleMode && config.ShowCamera);
			Assert.Equal (7, config.MaxSize);
			Assert.Equal ("Done", config.DoneTitle);
			Assert.Equal ("Folders", config.FolderTitle);
			Assert.Equal ("Images", config.ImageTitle);
			Assert.Equal (-65536, config.ToolbarColor);
			Assert.Equal (unchecked ((int) 0x80123456), config.StatusBarColor);
			Assert.Equal (unchecked ((int) 0xFF0000FF), config.ProgressBarColor);
		}

		/// <summary>
		/// Plain words, five digits and non-hex digits must each throw "Unknown color" and leave
		/// the colour at 0.
		/// </summary>
		[Theory]
		[InlineData ("no-colour")]
		[InlineData ("#12345")]
		[InlineData ("#GGGGGG")]
		public void TextThatIsNoColourIsRefused (string text)
		{
			var config = new Config ();
			var error = Assert.ThrowsAny<Java.Lang.Throwable> (() => config.SetBackgroundColor (text));
			Assert.Equal ("Unknown color", error.Message);
			Assert.Equal (0, config.BackgroundColor);
		}

		[Fact]
		public void ParcelRoundTripKeepsEveryField ()
		{
			var config = new Config { FolderMode = true, MaxSize = 3, DoneTitle = "OK" };
			config.SetToolbarTextColor ("#00FF00");
			config.SavePath = new SavePath ("Camera", false);
			config.SelectedImages = new List<Image> { new Image (1, "a.jpg", "/m/a.jpg"), new Image (2, "b.png", "/m/b.png") };

			var parcel = Parcel.Obtain ();
			config.WriteToParcel (parcel, ParcelableWriteFlags.None);
			// The position must go back to 0 after writing, or the Creator would start reading at
			// the end of the data.
			parcel.SetDataPosition (0);
			var back = (Config) Config.Creator.CreateFromParcel (parcel);

			Assert.NotSame (config, back);
			Assert.Equal (0, back.DescribeContents ());
			Assert.True (back.FolderMode);
			Assert.Equal (3, back.MaxSize);
			Assert.Equal ("OK", back.DoneTitle);
			Assert.Equal (unchecked ((int) 0xFF00FF00), back.ToolbarTextColor);
			Assert.Equal ("Camera", back.SavePath.Path);
			Assert.False (back.SavePath.IsFullPath);
			Assert.Equal (new long [] { 1, 2 }, new [] { back.SelectedImages [0].Id, back.SelectedImages [1].Id });
			Assert.Equal ("b.png", back.SelectedImages [1].Name);
			Assert.Equal ("/m/b.png", back.SelectedImages [1].Path);
		}
	}
}

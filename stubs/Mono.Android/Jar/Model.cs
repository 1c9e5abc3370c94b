// Replacement of the bound Java library's model classes (com.lanlaro.imagepicker.model): Config,
// Image, Folder and SavePath, written from the binding's calls. Config and its parts are
// Parcelable: writeToParcel writes every field, and CREATOR reads them back in the same order.
using Android.OS;
using java.util;
using Color = android.graphics.Color;
using Parcelable = android.os.Parcelable;
using ParcelableCreator = android.os.ParcelableCreator;

namespace com.lanlaro.imagepicker.model
{
	internal class Config : Parcelable
	{
		public const string EXTRA_CONFIG = "ImagePickerConfig";
		public const string EXTRA_IMAGES = "ImagePickerImages";

		public static readonly Parcelable.Creator CREATOR = new ParcelableCreator (source => new Config (source));

		int toolbarColor, statusBarColor, toolbarTextColor, toolbarIconColor, progressBarColor, backgroundColor;
		bool cameraOnly, multipleMode, folderMode, showCamera;
		int maxSize;
		string doneTitle, folderTitle, imageTitle;
		SavePath savePath;
		ArrayList selectedImages;

		public Config ()
		{
		}

		protected Config (Parcel @in)
		{
			toolbarColor = @in.readInt ();
			statusBarColor = @in.readInt ();
			toolbarTextColor = @in.readInt ();
			toolbarIconColor = @in.readInt ();
			progressBarColor = @in.readInt ();
			backgroundColor = @in.readInt ();
			cameraOnly = @in.readByte () != 0;
			multipleMode = @in.readByte () != 0;
			folderMode = @in.readByte () != 0;
			showCamera = @in.readByte () != 0;
			maxSize = @in.readInt ();
			doneTitle = @in.readString ();
			folderTitle = @in.readString ();
			imageTitle = @in.readString ();
			savePath = (SavePath) @in.readParcelable ();
			selectedImages = @in.createTypedArrayList (Image.CREATOR);
		}

		public void writeToParcel (Parcel dest, int flags)
		{
			dest.writeInt (toolbarColor);
			dest.writeInt (statusBarColor);
			dest.writeInt (toolbarTextColor);
			dest.writeInt (toolbarIconColor);
			dest.writeInt (progressBarColor);
			dest.writeInt (backgroundColor);
			dest.writeByte ((byte) (cameraOnly ? 1 : 0));
			dest.writeByte ((byte) (multipleMode ? 1 : 0));
			dest.writeByte ((byte) (folderMode ? 1 : 0));
			dest.writeByte ((byte) (showCamera ? 1 : 0));
			dest.writeInt (maxSize);
			dest.writeString (doneTitle);
			dest.writeString (folderTitle);
			dest.writeString (imageTitle);
			dest.writeParcelable (savePath, flags);
			dest.writeTypedList (selectedImages);
		}

		public int describeContents () => 0;

		public int getToolbarColor () => toolbarColor;
		public void setToolbarColor (string toolbarColor) => this.toolbarColor = Color.parseColor (toolbarColor);
		public int getStatusBarColor () => statusBarColor;
		public void setStatusBarColor (string statusBarColor) => this.statusBarColor = Color.parseColor (statusBarColor);
		public int getToolbarTextColor () => toolbarTextColor;
		public void setToolbarTextColor (string toolbarTextColor) => this.toolbarTextColor = Color.parseColor (toolbarTextColor);
		public int getToolbarIconColor () => toolbarIconColor;
		public void setToolbarIconColor (string toolbarIconColor) => this.toolbarIconColor = Color.parseColor (toolbarIconColor);
		public int getProgressBarColor () => progressBarColor;
		public void setProgressBarColor (string progressBarColor) => this.progressBarColor = Color.parseColor (progressBarColor);
		public int getBackgroundColor () => backgroundColor;
		public void setBackgroundColor (string backgroundColor) => this.backgroundColor = Color.parseColor (backgroundColor);

		public bool isCameraOnly () => cameraOnly;
		public void setCameraOnly (bool cameraOnly) => this.cameraOnly = cameraOnly;
		public bool isMultipleMode () => multipleMode;
		public void setMultipleMode (bool multipleMode) => this.multipleMode = multipleMode;
		public bool isFolderMode () => folderMode;
		public void setFolderMode (bool folderMode) => this.folderMode = folderMode;
		public bool isShowCamera () => showCamera;
		public void setShowCamera (bool showCamera) => this.showCamera = showCamera;
		public int getMaxSize () => maxSize;
		public void setMaxSize (int maxSize) => this.maxSize = maxSize;
		public string getDoneTitle () => doneTitle;
		public void setDoneTitle (string doneTitle) => this.doneTitle = doneTitle;
		public string getFolderTitle () => folderTitle;
		public void setFolderTitle (string folderTitle) => this.folderTitle = folderTitle;
		public string getImageTitle () => imageTitle;
		public void setImageTitle (string imageTitle) => this.imageTitle = imageTitle;
		public SavePath getSavePath () => savePath;
		public void setSavePath (SavePath savePath) => this.savePath = savePath;
		public ArrayList getSelectedImages () => selectedImages;
		public void setSelectedImages (ArrayList selectedImages) => this.selectedImages = selectedImages;
	}

	internal class Image : Parcelable
	{
		public static readonly Parcelable.Creator CREATOR = new ParcelableCreator (source => new Image (source.readLong (), source.readString (), source.readString ()));

		readonly long id;
		readonly string name, path;

		public Image (long id, string name, string path)
		{
			this.id = id;
			this.name = name;
			this.path = path;
		}

		public long getId () => id;
		public string getName () => name;
		public string getPath () => path;

		public int describeContents () => 0;

		public void writeToParcel (Parcel dest, int flags)
		{
			dest.writeLong (id);
			dest.writeString (name);
			dest.writeString (path);
		}
	}

	internal class Folder
	{
		readonly string folderName;
		readonly ArrayList images;

		public Folder (string folderName, ArrayList images)
		{
			this.folderName = folderName;
			this.images = images;
		}

		public string getFolderName () => folderName;
		public ArrayList getImages () => images;
	}

	internal class SavePath : Parcelable
	{
		public static readonly Parcelable.Creator CREATOR = new ParcelableCreator (source => new SavePath (source.readString (), source.readByte () != 0));

		readonly string path;
		readonly bool fullPath;

		public SavePath (string path, bool isFullPath)
		{
			this.path = path;
			fullPath = isFullPath;
		}

		public string getPath () => path;
		public bool isFullPath () => fullPath;

		public int describeContents () => 0;

		public void writeToParcel (Parcel dest, int flags)
		{
			dest.writeString (path);
			dest.writeByte ((byte) (fullPath ? 1 : 0));
		}
	}
}

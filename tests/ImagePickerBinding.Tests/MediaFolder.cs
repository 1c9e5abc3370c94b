using System;
using System.IO;

namespace ImagePickerBinding.Tests
{
	/// <summary>A temporary folder standing for the device's media storage, with image files of known age.</summary>
	sealed class MediaFolder : IDisposable
	{
		public MediaFolder ()
		{
			Root = Path.Combine (Path.GetTempPath (), "media-" + Guid.NewGuid ().ToString ("N"));
			Directory.CreateDirectory (Root);
		}

		public string Root { get; }

		/// <summary>Writes a file at the relative path, last written the given minutes ago.</summary>
		public string Add (string relativePath, int minutesAgo)
		{
			var path = Path.Combine (Root, relativePath);
			Directory.CreateDirectory (Path.GetDirectoryName (path));
			File.WriteAllBytes (path, new byte [] { 1, 2, 3 });
			File.SetLastWriteTimeUtc (path, DateTime.UtcNow.AddMinutes (-minutesAgo));
			return path;
		}

		public void Dispose () => Directory.Delete (Root, true);
	}
}

// Stand-in for the Android phone that an app runs on. Everything here is stand-in only: app code
// never calls it; a test or the example uses it to play the device's and the user's part.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Android
{
	public sealed class Device
	{
		static readonly string [] imageExtensions = { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".webp" };

		readonly List<Action> backgroundWork = new List<Action> ();
		readonly Dictionary<string, Dictionary<string, object>> preferences = new Dictionary<string, Dictionary<string, object>> ();

		/// <summary>The folder that the media store lists; null or missing: the device has no media storage.</summary>
		public string MediaStorage { get; set; }

		public string PackageName { get; set; } = "com.example.picker";

		/// <summary>The runtime permissions that the user granted.</summary>
		public ISet<string> Granted { get; } = new HashSet<string> ();

		/// <summary>The permissions that the user denied before: the rationale answer.</summary>
		public ISet<string> DeniedBefore { get; } = new HashSet<string> ();

		/// <summary>Runs the queued background work, including work queued meanwhile; returns how much ran.</summary>
		public int RunBackgroundWork ()
		{
			int count = 0;
			for (; backgroundWork.Count > 0; count++) {
				var work = backgroundWork [0];
				backgroundWork.RemoveAt (0);
				work ();
			}
			return count;
		}

		internal void Execute (Action work) => backgroundWork.Add (work);

		internal void Drop (Action work) => backgroundWork.Remove (work);

		/// <summary>The app's shared preferences file of that name.</summary>
		internal IDictionary<string, object> Preferences (string name)
		{
			if (!preferences.TryGetValue (name, out var file))
				preferences [name] = file = new Dictionary<string, object> ();
			return file;
		}

		/// <summary>The media store's images (id, full path), newest first; null with no media storage.</summary>
		internal List<(long Id, string Path)> QueryImages ()
		{
			if (MediaStorage == null || !Directory.Exists (MediaStorage))
				return null;
			return Directory.EnumerateFiles (MediaStorage, "*", SearchOption.AllDirectories)
				.Where (path => imageExtensions.Contains (Path.GetExtension (path).ToLowerInvariant ()))
				.Select (path => new FileInfo (path))
				.OrderBy (file => file.LastWriteTimeUtc).ThenBy (file => file.FullName, StringComparer.Ordinal)
				.Select ((file, index) => (Id: (long) index + 1, Path: file.FullName))
				.Reverse ().ToList ();
		}
	}
}

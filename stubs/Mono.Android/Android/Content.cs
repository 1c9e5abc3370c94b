// Stand-in for Mono.Android's Android.Content (Context, Intent), Android.Content.PM and
// Android.Net.Uri: the members that the binding, the replacement library and an app use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		Device device;

		public Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>The Java-side object: this one, or for a binding wrapper the object behind its handle.</summary>
		Context JavaSide => (Context) Jvm.ObjectOf (Handle);

		/// <summary>Stand-in only: the device this context runs on; each context starts with one of its own.</summary>
		public Device Device {
			get { var self = JavaSide; return self.device ??= new Device (); }
			set => JavaSide.device = value;
		}

		public string PackageName => Device.PackageName;

		public PM.Permission CheckSelfPermission (string permission)
			=> Device.Granted.Contains (permission) ? PM.Permission.Granted : PM.Permission.Denied;
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();

		public Intent ()
		{
		}

		public Intent (string action)
		{
			Action = action;
		}

		public string Action { get; set; }

		public Android.Net.Uri Data { get; private set; }

		public Intent SetData (Android.Net.Uri data)
		{
			Data = data;
			return this;
		}

		public Intent PutExtra (string name, IParcelable value) => putExtra (name, Jvm.ToJava (value));

		public IList<IParcelable> GetParcelableArrayListExtra (string name)
			=> (getExtra (name) as IList)?.Cast<object> ().Select (item => (IParcelable) Jvm.ToManaged (item, typeof (IParcelable))).ToList ();

		// The Java side, for the replacement library.
		internal Intent putExtra (string name, object javaValue)
		{
			extras [name] = javaValue;
			return this;
		}

		internal object getExtra (string name) => extras.TryGetValue (name, out var value) ? value : null;
	}
}

namespace Android.Content.PM
{
	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public sealed class Uri : Java.Lang.Object
	{
		readonly string text;

		Uri (string text)
		{
			this.text = text;
		}

		public static Uri Parse (string uriString) => new Uri (uriString);

		/// <summary>The decoded path; null for an opaque URI such as "package:name".</summary>
		public string Path {
			get {
				int colon = text.IndexOf (':'), slash = text.IndexOf ('/');
				var rest = colon < 0 || (slash >= 0 && slash < colon) ? text : text.Substring (colon + 1);
				if (!rest.StartsWith ("/"))
					return null;
				if (rest.StartsWith ("//")) {
					int start = rest.IndexOf ('/', 2);
					rest = start < 0 ? "" : rest.Substring (start);
				}
				return System.Uri.UnescapeDataString (rest);
			}
		}

		public override string ToString () => text;
	}
}

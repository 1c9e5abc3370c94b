using Android.Support.V7.App;
using Android.Runtime;

namespace Com.Lanlaro.Imagepicker.UI.Camera
{
	/// <summary>
	/// Generated partial class for type `com.lanlaro.imagepicker.ui.camera.CameraActivty`
	/// </summary>
	public partial class CameraActivty : ICameraView
	{
	}
}

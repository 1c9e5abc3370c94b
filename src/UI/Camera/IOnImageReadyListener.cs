using System.Collections.Generic;
using Android.Runtime;

namespace Com.Lanlaro.Imagepicker.UI.Camera {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.camera']/interface[@name='OnImageReadyListener']"
	[Register ("com/lanlaro/imagepicker/ui/camera/OnImageReadyListener", "", "Com.Lanlaro.Imagepicker.UI.Camera.IOnImageReadyListenerInvoker")]
	public interface IOnImageReadyListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.camera']/interface[@name='OnImageReadyListener']/method[@name='onImageReady' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.lanlaro.imagepicker.model.Image&gt;']]"
		[Register ("onImageReady", "(Ljava/util/List;)V", "GetOnImageReady_Ljava_util_List_Handler:Com.Lanlaro.Imagepicker.UI.Camera.IOnImageReadyListenerInvoker, Naxam.ImagePicker.Droid")]
		void OnImageReady (IList<global::Com.Lanlaro.Imagepicker.Model.Image> p0);
	}
}

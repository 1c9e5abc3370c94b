using Android.Runtime;

namespace Com.Lanlaro.Imagepicker.UI.Common {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.common']/interface[@name='MvpView']"
	[Register ("com/lanlaro/imagepicker/ui/common/MvpView", "", "Com.Lanlaro.Imagepicker.UI.Common.IMvpViewInvoker")]
	public interface IMvpView : IJavaObject {
	}
}

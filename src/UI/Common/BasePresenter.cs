/*
 * Adds the parameterless constructor, which creates the Java object behind a new BasePresenter or
 * a managed subclass of it.
 */
using System;
using Android.Runtime;

namespace Com.Lanlaro.Imagepicker.UI.Common
{
	/// <summary>
	/// Generated partial class for type `com.lanlaro.imagepicker.ui.common.BasePresenter`
	/// </summary>
	public partial class BasePresenter
	{
		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanlaro.imagepicker.ui.common']/class[@name='BasePresenter']/constructor[@name='BasePresenter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BasePresenter ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so returning here avoids
			// creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass creates an instance of its own Java type through that type's ()V
				// constructor instead of BasePresenter's.
				if (GetType () != typeof (BasePresenter)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// BasePresenter's constructor ID is looked up once and cached in id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}

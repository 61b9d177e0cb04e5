using System;

using Android.Widget;

using Renvaren.UI;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// Helper class to facilitate form construction.
	/// </summary>
	public static class FormFactory
	{
		private static BaseForm _mainForm;

		/// <summary>
		/// Setups framework for current platform.
		/// </summary>
		/// <param name="imageResourcePath">Image resource path.</param>
		public static void Intialize(string imageResourcePath)
		{
			// Reads AppForm.Instance.Context, so AppForm.Instance must exist before this runs.
			BaseForm.ImageProvider = new ImageFactory(imageResourcePath, AppForm.Instance.Context);
			Renvaren.UI.FormFactory.Create = () => new BaseForm(AppForm.Instance.Context);
			Renvaren.UI.FormFactory.ShowToastInfo = (text, imageName) => AppForm.Instance.ShowToastInfo(text, (int) ToastLength.Long, imageName, null, null);
		}

		/// <summary>
		/// Gets or sets the form to be used as MainForm.
		/// </summary>
		public static BaseForm MainForm
		{
			get { return _mainForm; }
			set
			{
				_mainForm = value;
				// Clearing the main form also clears SetupStatusBar, so the delegate never points
				// at a form that is no longer main.
				Renvaren.UI.FormFactory.SetupStatusBar = (_mainForm != null) ? _mainForm.SetupStatusBar : (Action<string>) null;
			}
		}
	}

}

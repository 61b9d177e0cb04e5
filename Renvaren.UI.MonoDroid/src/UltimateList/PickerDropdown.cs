/*
 * Dropdown window whose content is the given picker view and which closes on a touch outside it.
 */
using Android.Content;
using Android.Views;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	public class PickerDropdown : DropdownWindow
	{
		View _pickerView;

		public PickerDropdown(Context context, View pickerView)
			: base(context)
		{
			this.SetCanceledOnTouchOutside(true);
			_pickerView = pickerView;
			this.SetContentView(_pickerView);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_pickerView = null;
			}
			base.Dispose(disposing);
		}

	}
}

using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	/// <summary>
	/// Custom cell click event args
	/// </summary>
	public class CellClickEventArgsEx : CellClickEventArgs
	{
		/// <summary>
		/// data of the cell which was clicked
		/// </summary>
		public object CellData { get; set; }

        /// <summary>
        /// Constructs CellClickEventArgsEx
        /// </summary>
        public CellClickEventArgsEx()
        {
        }
    }
}

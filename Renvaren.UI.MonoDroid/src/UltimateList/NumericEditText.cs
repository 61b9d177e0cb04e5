using Android.Content;
using Android.Widget;

namespace Renvaren.UI.MonoDroid.UltimateList
{
	/// <summary>Edit text with improved numeric support.</summary>

   public class NumericEditText : EditText
   {
		/// <summary>Std constructor.</summary>

      public NumericEditText(Context context, decimal minimum, decimal maximum, int decimalPlaces) : 
         base(context)
      {
         // The key listener limits input to the given range and number of decimal places.
         _keyListener= new Renvaren.UI.MonoDroid.NewDetailView.NewDetailItemNumeric.DigitsKeyListenerEx()
         {
            Minimum= minimum,
            Maximum= maximum,
            DecimalPlaces= decimalPlaces
         };
         base.KeyListener= _keyListener;
			// Hides the text cursor drawable on this field.
			TextViewExtension.RemoveCursorDrawable(this);
      }

		#region Instance

		NewDetailView.NewDetailItemNumeric.DigitsKeyListenerEx _keyListener;

		#endregion

		#region (De)Init

		/// <summary>
		/// Constructor used by the runtime to wrap an existing Java instance.
		/// </summary>
		protected NumericEditText(System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : 
         base(javaReference, transfer) {}

      /// <summary>Releases all resources used by this NumericEditText.</summary>
      /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>

      protected override void Dispose(bool disposing)
      {
			if(disposing && _keyListener!=null)
			{
				// The listener is detached from the view before it is disposed, so the view never
				// keeps a disposed listener.
				KeyListener= null;
				_keyListener.Dispose();
				_keyListener= null;
			}

         base.Dispose(disposing);
      }

		#endregion
   }
}

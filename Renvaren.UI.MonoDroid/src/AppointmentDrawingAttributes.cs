/*
 * Holds the text size, normal and selected colours and drawing flags for an appointment. Colours
 * are stored as packed ARGB ints. The constructor fills in defaults, and Clone copies every
 * property into a new instance so a caller can change the copy without touching the source.
 */
using Android.Graphics;

namespace Renvaren.UI.MonoDroid
{
	public class AppointmentDrawingAttributes
	{
		public AppointmentDrawingAttributes ()
		{
			TextSize = -1;
			TextColor = Color.Black.ToArgb (); 
			// Alpha 192 makes this fill partly transparent; the explicit int conversion stores the
			// Color as a packed ARGB int, the same form that ToArgb gives.
			BackgroundColor = (int)Color.Argb (192, 188, 215, 254); 
			BorderColor = Color.DarkGray.ToArgb (); 
			TextShadowColor = Color.White.ToArgb (); 
			SelectedTextColor = Color.White.ToArgb (); 
			// The selected fill keeps the same alpha of 192, so it is as transparent as the normal
			// one but darker.
			SelectedBackgroundColor = (int)Color.Argb (192, 61, 88, 127); 
			SelectedBorderColor = Color.DarkGray.ToArgb ();
			SelectedTextShadowColor = Color.Black.ToArgb (); 
			Flat = false;
			DrawInnerBorder = true;
			RoundedCorners = true;
			BoldText = false;
		}

		/// <summary>
		/// All properties are value types, so the copy shares no state with this instance.
		/// </summary>
		public AppointmentDrawingAttributes Clone ()
		{
			return new AppointmentDrawingAttributes
			{
				TextSize = TextSize,
				TextColor = TextColor,
				BackgroundColor = BackgroundColor,
				BorderColor = BorderColor,
				TextShadowColor = TextShadowColor,
				SelectedTextColor = SelectedTextColor,
				SelectedBackgroundColor = SelectedBackgroundColor,
				SelectedBorderColor = SelectedBorderColor,
				SelectedTextShadowColor = SelectedTextShadowColor,
				Flat = Flat,
				DrawInnerBorder = DrawInnerBorder,
				RoundedCorners = RoundedCorners,
				BoldText = BoldText
			};
		}

		/// <summary>
		/// TextSize is the only non-integer size here; the constructor starts it at -1 rather than
		/// a real size.
		/// </summary>
		public float TextSize { get; set; }
		public int TextColor { get; set; }
		public int BackgroundColor { get; set; }
		public int BorderColor { get; set; }
		public int TextShadowColor { get; set; }
		public int SelectedTextColor { get; set; }
		public int SelectedBackgroundColor { get; set; }
		public int SelectedBorderColor { get; set; }
		public int SelectedTextShadowColor { get; set; }
		public bool Flat { get; set; }
		public bool DrawInnerBorder { get; set; }
		public bool RoundedCorners { get; set; }
		public bool BoldText { get; set; }
	}
}

using System;

namespace Renvaren.UI
{
	/// <summary>
	/// Flags; combine edges, e.g. Top|Left = 0x5.
	/// </summary>
	[Flags]
	public enum ListCellAnchor
	{
		/// <summary>
		/// The cell is not aligned to any edge.
		/// </summary>
		None = 0x0,
		/// <summary>
		/// The cell is aligned to the top edge.
		/// </summary>
		Top = 0x1,
		/// <summary>
		/// The cell is aligned to the bottom edge.
		/// </summary>
		Bottom = 0x2,
		/// <summary>
		/// The cell is aligned to the left edge.
		/// </summary>
		Left = 0x4,
		/// <summary>
		/// The cell is aligned to the right edge.
		/// </summary>
		Right = 0x8,
		TopLeft = Top | Left,
		TopLeftRight = Top | Left | Right,
		Vertical = Top | Bottom,
		Horizontal = Left | Right,
	}

	/// <summary>
	/// Which parts the date and time editor shows.
	/// </summary>
	public enum ItemDateTimeParts
	{
		DateTime,
		Date,
		Time,
	}

	/// <summary>
	/// Flags; combine edges, e.g. Top|Bottom = 0x3.
	/// </summary>
	[Flags]
	public enum ListCellBorder
	{
		None = 0x0,
		Top = 0x1,
		Bottom = 0x2,
		Left = 0x4,
		Right = 0x8,
	}


	/// <summary>
	/// Always, Fixed and Normal are all 0, so they cannot be told apart by value. ContentOnly
	/// (0x10), FitToContent (0x100) and RoundRect (0x1) are separate bits, so RoundRect|ContentOnly
	/// = 0x11.
	/// </summary>
	[Flags]
	public enum ListCellBackgroundStyle
	{
		/// <summary>
		/// The cell background area is drawn to the size of the parent row.
		/// </summary>
		Always = 0x0,
		/// <summary>
		/// The cell background area is drawn to the size of the content.
		/// </summary>
		ContentOnly = 0x10,
		/// <summary>
		/// The cell background area is drawn to the size of the parent row.
		/// </summary>
		Fixed = 0x0,
		/// <summary>
		/// The cell background area is drawn to the size of the content.
		/// </summary>
		FitToContent = 0x100,
		/// <summary>
		/// The normal cell background drawing.
		/// </summary>
		Normal = 0x0,
		/// <summary>
		/// The cell background is drawn with rounded corners.
		/// </summary>
		RoundRect = 0x1,
	}

	/// <summary>
	/// Action bits (0xF000) are combined with a content kind below 0x1000. Clickable|Button =
	/// 0x2002, and kind &amp; ActionMask gives 0x2000. DirectEdit 0x5000 holds the Editable bit
	/// 0x1000 plus 0x4000.
	/// </summary>
	public enum ListCellKind
	{
        /// <summary>
        /// The cell text can be edited.
        /// </summary>
        Editable = 0x1000,
        /// <summary>
        /// The cell can handle click event.
        /// </summary>
        Clickable = 0x2000,
        /// <summary>
        /// The editable cell allows direct edit. Click event is disabled.
        /// </summary>
        DirectEdit = 0x5000,

		/// <summary>
		/// Simple text cell.
		/// </summary>
		Text = 0x0,
		/// <summary>
		/// Simple image cell.
		/// </summary>
		Image = 0x1,
		/// <summary>
		/// Button cell.
		/// </summary>
		Button = 0x2,
		/// <summary>
		/// Inline button cell.
		/// </summary>
		InlineButton = 0x3,

        /// <summary>
        /// Mask for getting which action is allowed for the list cell.
        /// </summary>
        ActionMask = 0xF000,
        /// <summary>
        /// The cell is filled with the system highlight color while it is edited.
        /// </summary>
        Highlight = 0x8000,
    }

    /// <summary>
    /// Controls when an item button is shown.
    /// </summary>
    public enum ItemButtonMode
	{
		/// <summary>
		/// The button is visible if value is filled.
		/// </summary>
		ShowNotEmpty,
		/// <summary>
		/// Button visibility depends on visibility of item.
		/// </summary>
		ShowAlways,
		/// <summary>
		/// The button is shown allways, but has to be enabled by panel. Use this if underling button has two or more states. E.g. checkbox.
		/// </summary>
		ShowEmpty,
		/// <summary>
		/// As ShowNotEmpty, but hidden while the editor has focus.
		/// </summary>
		Auto,
	}

	/// <summary>
	/// Represents content type of text box item.
	/// </summary>
	public enum ItemTextBoxKind
	{
		/// <summary>
		/// Simple text content.
		/// </summary>
		Text,
		/// <summary>
		/// Email address content.
		/// </summary>
		Email,
		/// <summary>
		/// URL content.
		/// </summary>
		Url,
		/// <summary>
		/// Phone number content.
		/// </summary>
		Phone,
		/// <summary>
		/// Barcode content (string).
		/// </summary>
		Barcode,
		/// <summary>
		/// Other text box kinds.
		/// </summary>
		AddEmail,
		Custom,
		Numeric,
		Calculator,
		Combo,
	}

	/// <summary>
	/// Action run by IPlatform.Execute.
	/// </summary>
	public enum PlatformAction
	{
		/// <summary>
		/// Kinds of platform action.
		/// </summary>
		Call,
		Email,
		Sms,
		OpenUrl,
		NavigateTo,
		OpenDocument,
		Custom,
	}

	/// <summary>
	/// Argument keys for IPlatform.Execute.
	/// </summary>
	public static class PlatformArguments
	{
		/// <summary>
		/// Keys are case-sensitive strings, so implementations must look them up with these
		/// constants.
		/// </summary>
		public const String Address = "Address";
		public const String Body = "Body";
		public const String Subject = "Subject";
		public const String Scheme = "Scheme";
		public const String MimeType = "MimeType";
	}

	/// <summary>
	/// Quality levels.
	/// </summary>
	public enum Quality
	{
		Low,
		Medium,
		High
	}

	/// <summary>
	/// Largest image size in pixels, width by height. Default sets no named limit.
	/// </summary>
	public enum MaximumImageSize
	{
		Default,
		Max_640x480,
		Max_1024x768,
		Max_1600x1200,
		Max_2048x1536,
		Max_2592x1936
	}

	/// <summary>
	/// Where the label sits relative to the value.
	/// </summary>
	public enum LabelPosition
	{
		/// <summary>
		/// Display label on the left side of the value.
		/// </summary>
		Left,
		/// <summary>
		/// Display label above the value This value cannot be set dynamically.
		/// </summary>
		Top,
		/// <summary>
		/// Display label on the right side of the value.
		/// </summary>
		Right,
		/// <summary>
		/// Hide the label.
		/// </summary>
		Hidden,
	}

	/// <summary>
	/// Only one provider is defined.
	/// </summary>
	public enum MapProvider
	{
		Default,
	}
}

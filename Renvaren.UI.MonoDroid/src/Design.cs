/*
 * Holds the app's shared look: a set of static colours and three lazily built popup styles, one
 * dialog, one wider dialog and one dropdown, with pixel sizes, ARGB colours and a nine-patch
 * shadow background. Each style is created on first read of its static property and cached in a
 * static field until Clear disposes it and drops the reference, so the next read builds a fresh
 * one. The style classes load their shadow bitmap only when BackgroundDrawable is first read, and
 * that read also creates the Rect that BackgroundPadding returns.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Util;
using Serial = System.SerializableAttribute;

namespace Renvaren.UI.MonoDroid
{
	internal static class Design
	{
		#region Colors

		/// <summary>
		/// Colours are Android Color structs, so each assignment stores its own value; changing one
		/// field later does not update fields that were copied from it.
		/// </summary>
		public static class AppColors
		{
			public static Color TitleBackground;
			public static Color TitleForeground;

			public static Color ListBackground;
			public static Color ListForeground;
			public static Color ListSelBackground;
			public static Color ListSelForeground;
			public static Color ListSeparator;

			public static Color SearchBackground;
			public static Color SearchForeground;
			public static Color SearchSelForeground;

			public static Color FormBackground;
			public static Color FormItemBackground;
			public static Color FormItemForeground;
			public static Color FormItemLabelForeground;
			public static Color FormItemDisabled;
			public static Color FormItemLink;
			public static Color FormItemSeparator;

			public static Color TabBackground;
			public static Color TabForeground;
			public static Color TabSelForeground;

			public static Color GridBackground;
			public static Color GridBorder;

			public static Color RouteStroke;

			static AppColors()
			{
				// Runs once, before the first use of any AppColors field, so every field has a
				// value even if SetupDefaults is never called by the app.
				SetupDefaults(0xff0066cc, 0xffffffff);
			}

			/// <summary>
			/// Both arguments are packed ARGB values with alpha in the top byte; the uint
			/// parameters let callers pass hex literals above int.MaxValue, and the int cast keeps
			/// the bits. Every call resets all fields, not only the two title colours.
			/// </summary>
			public static void SetupDefaults(uint titleBackground, uint titleForeground)
			{
				TitleBackground = new Color((int)titleBackground);
				TitleForeground = new Color((int)titleForeground);

				ListBackground = Color.White;
				ListForeground = Color.Black;
				// Derived from TitleBackground, so it must be assigned after the title colours;
				// TabSelForeground in turn copies this value and must come after it.
				ListSelBackground = TitleBackground;
				ListSelForeground = Color.White;
				ListSeparator = new Color(200, 200, 200);

				FormBackground = new Color(239, 239, 244);
				FormItemLabelForeground = new Color(101, 149, 195);
				FormItemBackground = Color.White;
				FormItemForeground = Color.Black;
				FormItemDisabled = Color.Gray;
				FormItemLink = new Color(70, 130, 180);
				FormItemSeparator = Color.LightGray;

				TabBackground = new Color(243, 243, 243);
				TabForeground = new Color(146, 146, 146);
				TabSelForeground = ListSelBackground;

				SearchBackground = new Color(230, 230, 230);
				SearchForeground = new Color(180, 180, 180);
				SearchSelForeground = Color.Black;

				GridBackground = Color.Gray;
				// The constant is above int.MaxValue, so the compiler needs the unchecked cast to
				// reinterpret its bits as a negative int.
				GridBorder = new Color(unchecked((int)0xff000000));

				RouteStroke = new Color(0, 102, 204);
			}
		}
		#endregion

		#region DialogStyle

		private static DialogStyle _dialog;

		/// <summary>
		/// Creates the shared instance on first read; the same object is returned until Clear sets
		/// the field back to null.
		/// </summary>
		public static DialogStyle Dialog
		{
			get
			{
				if (_dialog == null)
				{
					_dialog = new DialogStyle();
				}
				return _dialog;
			}
		}

		public class DialogStyle : PopupDialogStyle, IDisposable
		{
			private Drawable _backgroundDrawable;
			private Rect _backgroundPadding;
			/// <summary>
			/// Held as a packed ARGB int like the inherited colour settings.
			/// </summary>
			public int ListLabelColor { get; set; }

			public DialogStyle()
			{
				// Pixel units mean the sizes below are taken as raw pixel counts.
				Units = ComplexUnitType.Px;
				TextSize = Platform.Scale(18);
				// Math.Max keeps the separator at least 1 pixel wide even when the scaled value
				// comes out as 0.
				ButtonsSeparatorSize = Math.Max(1, Platform.Scale(1));
				TitleSeparatorSize = Platform.Scale(2);

				// Zero as an ARGB int has zero alpha.
				OuterBackgroundColor = 0;
				BackgroundColor = unchecked((int)0xffffffff);
				DialogMargins = Platform.Scale(5);
				DialogMaxWidth = Platform.Scale(480);

				TitleBackgroundColor = unchecked((int)0xffffffff);
				TitleTextColor = unchecked((int)0xff193e88);
				TitleSeparatorColor = unchecked((int)0xff193e88);
				TitlePadding = Platform.Scale(10);

				ButtonTextColor = unchecked((int)0xff193e88);
				ButtonTextColorSelected = unchecked((int)0xffffffff);
				ButtonBackgroundColor = unchecked((int)0xffffffff);
				ButtonBackgroundColorSelected = unchecked((int)0xff193e88);
				ButtonsSeparatorColor = unchecked((int)0xffe5e5e5);
				ButtonHeight = Platform.Scale(64);

				ListBackgroundColor = unchecked((int)0xffffffff);
				ListBackgroundColorSelected = unchecked((int)0xff4584c4);
				ListTextColor = unchecked((int)0xff000000);
				ListTextColorSelected = unchecked((int)0xffffffff);
				ListLabelColor = unchecked((int)0xff999999);
				ListSeparatorColor = unchecked((int)0xffe5e5e5);
				ListScrollIndicatorWidth = Platform.Scale(6);
				ListScrollIndicatorColor = unchecked((int)0x80000000);
				ListItemHeight = Platform.Scale(64);

				ListFilterBackgroundColor = unchecked((int)0xffffffff);
				ListFilterTextColor = unchecked((int)0xff193e88);
			}

			/// <summary>
			/// With disposing false nothing is released, so the finalizer path leaves the wrapped
			/// drawable and Rect alone.
			/// </summary>
			~DialogStyle()
			{
				Dispose(false);
			}

			public void Dispose()
			{
				Dispose(true);
			}

			/// <summary>
			/// Each member is disposed and set to null, so a second Dispose call finds nulls and
			/// does nothing.
			/// </summary>
			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (_backgroundDrawable != null)
					{
						_backgroundDrawable.Dispose();
						_backgroundDrawable = null;
					}
					if (_backgroundPadding != null)
					{
						_backgroundPadding.Dispose();
						_backgroundPadding = null;
					}
				}
			}

			public override Drawable BackgroundDrawable
			{
				get
				{
					// Only built on a read while the field is null. If no ImageProvider is set,
					// the bitmap is null, or its chunk is missing or not a valid nine-patch chunk,
					// the result stays null and the next read tries again, each time disposing the
					// earlier padding Rect and creating a new one.
					if (_backgroundDrawable == null)
					{
						if (_backgroundPadding != null)
						{
							_backgroundPadding.Dispose();
						}
						// The same Rect is handed to the resource loader and then to
						// NinePatchDrawable as its padding, and BackgroundPadding returns it
						// afterwards.
						_backgroundPadding = new Rect();
						Bitmap bitmap = null;
						if (BaseForm.ImageProvider != null)
						{
							bitmap = ImageFactory.LoadImageFromResource(System.Reflection.Assembly.GetExecutingAssembly(), "Renvaren.UI.MonoDroid.Images", "Shadow9.png", _backgroundPadding);
						}
						if (bitmap != null)
						{
							var ninePatchChunk = bitmap.GetNinePatchChunk();
							if (ninePatchChunk != null)
							{
								if (NinePatch.IsNinePatchChunk(ninePatchChunk))
								{
									_backgroundDrawable = new NinePatchDrawable(bitmap, ninePatchChunk, _backgroundPadding, null);
								}
							}
						}
					}
					return _backgroundDrawable;
				}
			set
				{
					_backgroundDrawable = value;
				}
			}

			/// <summary>
			/// Returns null until BackgroundDrawable has been read once, unless a value was set
			/// here first.
			/// </summary>
			public override Rect BackgroundPadding
			{
				get
				{
					return _backgroundPadding;
				}
				set
				{
					_backgroundPadding = value;
				}
			}
		}
		#endregion

		#region DialogStyle

		/// <summary>
		/// Built with the same constructor as Dialog, then only its maximum width is raised; it is
		/// a separate instance with its own drawable and padding.
		/// </summary>
		public static DialogStyle DialogWide
		{
			get
			{
				if (_dialogWide == null)
				{
					_dialogWide = new DialogStyle();
					_dialogWide.DialogMaxWidth = Platform.Scale(960);
				}
				return _dialogWide;
			}
		}
		static DialogStyle _dialogWide;
		#endregion

		#region DropdownStyle
		/// <summary>
		/// Lazily created and cached the same way as Dialog.
		/// </summary>
		public static DropdownStyle Dropdown
		{
			get
			{
				if (_dropdown == null)
				{
					_dropdown = new DropdownStyle();
				}
				return _dropdown;
			}
		}
		private static DropdownStyle _dropdown;

		public class DropdownStyle : DropdownWindowStyle, IDisposable
		{
			private Drawable _backgroundDrawable;
			private Rect _backgroundPadding;

			public DropdownStyle()
			{
				Units = ComplexUnitType.Px;
				// Width, text size and button sizes are raw pixels because Units is Px.
				Width = Platform.Scale(300);
				TextSize = Platform.Scale(14);
				ButtonsSeparatorSize = Math.Max(1, Platform.Scale(1));
				OuterBackgroundColor = 0;
				BackgroundColor = unchecked((int)0xffffffff);

				ButtonTextColor = unchecked((int)0xff193e88);
				ButtonTextColorSelected = unchecked((int)0xffffffff);
				ButtonBackgroundColor = unchecked((int)0xffffffff);
				ButtonBackgroundColorSelected = unchecked((int)0xff193e88);
				ButtonsSeparatorColor = unchecked((int)0xffe5e5e5);
				ButtonHeight = Platform.Scale(64); 
			}

			~DropdownStyle()
			{
				Dispose(false);
			}

			public void Dispose()
			{
				Dispose(true);
			}

			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (_backgroundDrawable != null)
					{
						_backgroundDrawable.Dispose();
						_backgroundDrawable = null;
					}
					if (_backgroundPadding != null)
					{
						_backgroundPadding.Dispose();
						_backgroundPadding = null;
					}
				}
			}

			/// <summary>
			/// Same lazy loading and retry behaviour as the dialog style, but using the
			/// ShadowMenu9.png resource.
			/// </summary>
			public override Drawable BackgroundDrawable
			{
				get
				{
					if (_backgroundDrawable == null)
					{
						if (_backgroundPadding != null)
						{
							_backgroundPadding.Dispose();
						}
						_backgroundPadding = new Rect();
						Bitmap bitmap = null;
						if (BaseForm.ImageProvider != null)
						{
							bitmap = ImageFactory.LoadImageFromResource(System.Reflection.Assembly.GetExecutingAssembly(), "Renvaren.UI.MonoDroid.Images", "ShadowMenu9.png", _backgroundPadding);
						}
						if (bitmap != null)
						{
							var ninePatchChunk = bitmap.GetNinePatchChunk();
							if (ninePatchChunk != null)
							{
								if (NinePatch.IsNinePatchChunk(ninePatchChunk))
								{
									_backgroundDrawable = new NinePatchDrawable(bitmap, ninePatchChunk, _backgroundPadding, null);
								}
							}
						}
					}
					return _backgroundDrawable;
				}
			set
				{
					_backgroundDrawable = value;
				}
			}

			public override Rect BackgroundPadding
			{
				get
				{
					return _backgroundPadding;
				}
				set
				{
					_backgroundPadding = value;
				}
			}
		}
		#endregion

		/// <summary>
		/// Disposes each cached style that exists and clears its field, so the properties build new
		/// styles on their next read; AppColors is not reset here.
		/// </summary>
		public static void Clear()
		{
			if (_dialog != null)
			{
				_dialog.Dispose();
				_dialog = null;
			}
			if (_dialogWide != null)
			{
				_dialogWide.Dispose();
				_dialogWide = null;
			}
			if (_dropdown != null)
			{
				_dropdown.Dispose();
				_dropdown = null;
			}
		}
	}



}

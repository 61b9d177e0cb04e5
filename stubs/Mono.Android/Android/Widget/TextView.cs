// Stand-in for Xamarin's Android.Widget.TextView (android.widget.TextView): keeps its text in an editable buffer through its input
// filters, raises the text-change events, and measures, breaks (StaticLayout) and draws the text with the real font, its gravity,
// line limits, ellipsis and compound drawables.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Java.Lang;

namespace Android.Widget
{
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : View
	{
		public enum BufferType { Normal, Spannable, Editable }

		public class EditorActionEventArgs : EventArgs
		{
			public EditorActionEventArgs (bool handled, ImeAction actionId, KeyEvent e)
			{
				Handled = handled;
				ActionId = actionId;
				Event = e;
			}

			public bool Handled { get; set; }
			public ImeAction ActionId { get; }
			public KeyEvent Event { get; }
		}

		static readonly IInputFilter[] noFilters = new IInputFilter [0];

		readonly SpannableStringBuilder buffer = new SpannableStringBuilder ();
		readonly TextPaint paint = new TextPaint (PaintFlags.AntiAlias);
		readonly List<ITextWatcher> watchers = new List<ITextWatcher> ();
		IInputFilter[] filters = noFilters;
		ColorStateList textColors = ColorStateList.ValueOf (Color.Black), hintColors = ColorStateList.ValueOf (new Color (0x80, 0x80, 0x80, 0xff));
		GravityFlags gravity = GravityFlags.Top | GravityFlags.Start;
		int minLines, maxLines = int.MaxValue, minWidth, selStart, selEnd;
		bool singleLine, horizontallyScrolling, allCaps, selectAllOnFocus;
		float spacingAdd, spacingMult = 1;
		string hint;
		TextUtils.TruncateAt? ellipsize;
		ITransformationMethod transformation;
		StaticLayout layout;
		Drawable[] compound = new Drawable [4];

		public TextView (Context context)
			: base (context)
		{
			SetTextSize (ComplexUnitType.Sp, 14);
		}

		/// <summary>
		/// The attribute set is ignored in this stub, so XML attributes such as text, hint or
		/// gravity are not applied, unlike Android's TextView, which reads them.
		/// </summary>
		public TextView (Context context, IAttributeSet attrs)
			: this (context)
		{
		}

		/// <summary>
		/// Both the attribute set and the default style attribute are ignored here, as in the
		/// two-argument constructor.
		/// </summary>
		public TextView (Context context, IAttributeSet attrs, int defStyleAttr)
			: this (context)
		{
		}

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		#region Text

		public string Text {
			get { return buffer.ToString (); }
			set { SetText (value, BufferType.Normal); }
		}

		/// <summary>
		/// Always gives the buffer here, even for a plain TextView; Android's TextView gives null
		/// unless its text is Editable, as in an EditText.
		/// </summary>
		public IEditable EditableText => buffer;

		/// <summary>
		/// The buffer type is ignored here: whatever is asked for, the text goes into the same
		/// editable buffer.
		/// </summary>
		public void SetText (string text, BufferType type)
		{
			ReplaceText (0, buffer.Length (), text ?? "", filters);
			selStart = selEnd = 0;
		}

		public string Hint {
			get { return hint; }
			set { hint = value; RequestLayout (); Invalidate (); }
		}

		public int Length () => buffer.Length ();

		public virtual IInputFilter[] GetFilters () => filters;

		public virtual void SetFilters (IInputFilter[] filters)
		{
			// A null array throws ArgumentNullException here, where Android's TextView throws
			// IllegalArgumentException.
			this.filters = filters ?? throw new ArgumentNullException (nameof (filters));
		}

		/// <summary>Replaces [start, end) with text passed through the filters, raising the watchers' before/on/after events.</summary>
		internal void ReplaceText (int start, int end, string text, IInputFilter[] filters)
		{
			ICharSequence source = new Java.Lang.String (text);
			foreach (var filter in filters) {
				var repl = filter?.FilterFormatted (source, 0, source.Length (), buffer, start, end);
				if (repl != null)
					source = repl;
			}
			string value = source.ToString ();
			foreach (var w in watchers.ToArray ())
				w.BeforeTextChanged (buffer, start, end - start, value.Length);
			BeforeTextChanged?.Invoke (this, new TextChangedEventArgs (buffer.ToString (), start, end - start, value.Length));
			buffer.Replace (start, end, new Java.Lang.String (value));
			OnTextChanged (buffer, start, end - start, value.Length);
			foreach (var w in watchers.ToArray ())
				w.OnTextChanged (buffer, start, end - start, value.Length);
			TextChanged?.Invoke (this, new TextChangedEventArgs (buffer.ToString (), start, end - start, value.Length));
			foreach (var w in watchers.ToArray ())
				w.AfterTextChanged (buffer);
			AfterTextChanged?.Invoke (this, new AfterTextChangedEventArgs (buffer));
			layout = null;
			RequestLayout ();
			Invalidate ();
		}

		protected virtual void OnTextChanged (ICharSequence text, int start, int lengthBefore, int lengthAfter)
		{
		}

		public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
		public event EventHandler<TextChangedEventArgs> TextChanged;
		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

		public void AddTextChangedListener (ITextWatcher watcher) => watchers.Add (watcher);

		public void RemoveTextChangedListener (ITextWatcher watcher) => watchers.Remove (watcher);

		#endregion

		#region Selection and editor action

		public int SelectionStart => selStart;
		public int SelectionEnd => selEnd;

		internal void Select (int start, int end)
		{
			start = System.Math.Max (0, System.Math.Min (start, buffer.Length ()));
			end = System.Math.Max (0, System.Math.Min (end, buffer.Length ()));
			if (start == selStart && end == selEnd)
				return;
			selStart = start;
			selEnd = end;
			OnSelectionChanged (start, end);
			Invalidate ();
		}

		protected virtual void OnSelectionChanged (int selStart, int selEnd)
		{
		}

		public void SetSelectAllOnFocus (bool selectAllOnFocus) => this.selectAllOnFocus = selectAllOnFocus;

		protected override void OnFocusChanged (bool gainFocus, FocusSearchDirection direction, Rect previouslyFocusedRect)
		{
			if (gainFocus && selectAllOnFocus)
				Select (0, buffer.Length ());
			base.OnFocusChanged (gainFocus, direction, previouslyFocusedRect);
		}

		public virtual InputTypes InputType { get; set; } = InputTypes.ClassText;

		public virtual ImeAction ImeOptions { get; set; }

		public event EventHandler<EditorActionEventArgs> EditorAction;

		/// <summary>The editor action (from the IME's action key, or Enter in a single line): EditorAction first, then the default.</summary>
		public virtual void OnEditorAction (ImeAction actionCode)
		{
			var e = new EditorActionEventArgs (false, actionCode, null);
			RaiseEditorAction (e);
			if (e.Handled)
				return;
			// ImeAction.Previous gets no default here, where Android's TextView moves focus
			// backward; Go, Search and Send also hide the soft keyboard here, where Android does
			// that only for Done.
			if (actionCode == ImeAction.Next)
				FocusSearch (FocusSearchDirection.Forward)?.RequestFocus (FocusSearchDirection.Forward);
			else if (actionCode == ImeAction.Done || actionCode == ImeAction.Go || actionCode == ImeAction.Search || actionCode == ImeAction.Send)
				(Context?.GetSystemService (Context.InputMethodService) as InputMethodManager)?.HideSoftInputFromWindow (WindowToken, 0);
		}

		internal void RaiseEditorAction (EditorActionEventArgs e) => EditorAction?.Invoke (this, e);

		IKeyListener keyListener;

		/// <summary>Set, it gives the input type, and (being an input filter, as NumberKeyListener is) filters what the user types.</summary>
		public IKeyListener KeyListener {
			get { return keyListener; }
			set {
				keyListener = value;
				if (value != null)
					InputType = value.InputType;
			}
		}

		public ITransformationMethod TransformationMethod {
			get { return transformation; }
			set { transformation = value; Changed (); }
		}

		#endregion

		#region Appearance

		public TextPaint Paint => paint;

		public float TextSize => paint.TextSize;

		public void SetTextSize (float size) => SetTextSize (ComplexUnitType.Sp, size);

		public virtual void SetTextSize (ComplexUnitType unit, float size)
		{
			var metrics = Context?.Resources?.DisplayMetrics ?? Android.Content.Res.Resources.System.DisplayMetrics;
			paint.TextSize = TypedValue.ApplyDimension (unit, size, metrics);
			Changed ();
		}

		public Typeface Typeface => paint.Typeface;

		public virtual void SetTypeface (Typeface tf)
		{
			paint.SetTypeface (tf);
			Changed ();
		}

		/// <summary>The typeface in that style; a style the font lacks is faked (bold stroke, slant), as Android does.</summary>
		public virtual void SetTypeface (Typeface tf, TypefaceStyle style)
		{
			if (style > 0) {
				tf = tf == null ? Typeface.DefaultFromStyle (style) : Typeface.Create (tf, style);
				var need = style & ~(tf?.Style ?? TypefaceStyle.Normal);
				paint.FakeBoldText = (need & TypefaceStyle.Bold) != 0;
				paint.TextSkewX = (need & TypefaceStyle.Italic) != 0 ? -0.25f : 0;
			} else {
				paint.FakeBoldText = false;
				paint.TextSkewX = 0;
			}
			SetTypeface (tf);
		}

		public void SetTextColor (Color color) => SetTextColor (ColorStateList.ValueOf (color));

		public void SetTextColor (ColorStateList colors)
		{
			textColors = colors ?? throw new ArgumentNullException (nameof (colors));
			Invalidate ();
		}

		public ColorStateList TextColors => textColors;

		public int CurrentTextColor => textColors.GetColorForState (GetDrawableState (), Color.Black);

		public void SetHintTextColor (Color color)
		{
			hintColors = ColorStateList.ValueOf (color);
			Invalidate ();
		}

		public Color HighlightColor { get; set; } = new Color (0x33, 0xb5, 0xe5, 0x66);

		public PaintFlags PaintFlags {
			get { return paint.Flags; }
			set { paint.Flags = value; Changed (); }
		}

		public GravityFlags Gravity {
			get { return gravity; }
			set {
				if ((value & GravityFlags.HorizontalGravityMask) == 0)
					value |= GravityFlags.Start;
				if ((value & GravityFlags.VerticalGravityMask) == 0)
					value |= GravityFlags.Top;
				gravity = value;
				Changed ();
			}
		}

		public TextUtils.TruncateAt? Ellipsize {
			get { return ellipsize; }
			set { ellipsize = value; Changed (); }
		}

		public void SetSingleLine () => SetSingleLine (true);

		/// <summary>One line that does not wrap (line breaks show as spaces), or back to wrapping lines without a limit.</summary>
		public virtual void SetSingleLine (bool singleLine)
		{
			this.singleLine = singleLine;
			horizontallyScrolling = singleLine;
			maxLines = singleLine ? 1 : int.MaxValue;
			if (this is EditText)
				InputType = singleLine ? InputType & ~InputTypes.TextFlagMultiLine : InputType | InputTypes.TextFlagMultiLine;
			Changed ();
		}

		public void SetHorizontallyScrolling (bool whether)
		{
			horizontallyScrolling = whether;
			Changed ();
		}

		public int MaxLines => maxLines;

		public virtual void SetMaxLines (int maxLines)
		{
			this.maxLines = maxLines;
			Changed ();
		}

		public int MinLines => minLines;

		public virtual void SetMinLines (int minLines)
		{
			this.minLines = minLines;
			Changed ();
		}

		public virtual void SetLines (int lines)
		{
			minLines = maxLines = lines;
			Changed ();
		}

		public void SetMinWidth (int minPixels)
		{
			minWidth = minPixels;
			Changed ();
		}

		public void SetLineSpacing (float add, float mult)
		{
			spacingAdd = add;
			spacingMult = mult;
			Changed ();
		}

		public void SetAllCaps (bool allCaps)
		{
			this.allCaps = allCaps;
			Changed ();
		}

		/// <summary>Drawables (with their bounds set) beside the text, left, top, right and bottom.</summary>
		public void SetCompoundDrawables (Drawable left, Drawable top, Drawable right, Drawable bottom)
		{
			compound = new [] { left, top, right, bottom };
			Changed ();
		}

		public Drawable[] GetCompoundDrawables () => (Drawable[]) compound.Clone ();

		public int CompoundDrawablePadding { get; set; }

		void Changed ()
		{
			layout = null;
			RequestLayout ();
			Invalidate ();
		}

		protected override void DrawableStateChanged ()
		{
			base.DrawableStateChanged ();
			Invalidate ();
		}

		#endregion

		#region Measure, layout, draw

		int CompoundWidth (int i) => compound [i] == null ? 0 : compound [i].Bounds.Width () + CompoundDrawablePadding;
		int CompoundHeight (int i) => compound [i] == null ? 0 : compound [i].Bounds.Height () + CompoundDrawablePadding;
		int ExtraWidth => PaddingLeft + PaddingRight + CompoundWidth (0) + CompoundWidth (2);
		int ExtraHeight => PaddingTop + PaddingBottom + CompoundHeight (1) + CompoundHeight (3);

		/// <summary>What is shown: the text (or the hint when empty) after the transformation, all caps and single-line rules.</summary>
		string DisplayText {
			get {
				string s = buffer.Length () == 0 && hint != null ? hint : buffer.ToString ();
				if (transformation != null && buffer.Length () > 0)
					s = transformation.GetTransformationFormatted (new Java.Lang.String (s), this)?.ToString () ?? s;
				// All caps is applied on top of any transformation method, in the invariant
				// culture; Android's setAllCaps(true) instead installs an
				// AllCapsTransformationMethod, which replaces the current transformation and
				// upper-cases in the context's locale.
				if (allCaps)
					s = s.ToUpperInvariant ();
				return singleLine ? s.Replace ('\n', ' ') : s;
			}
		}

		StaticLayout MakeLayout (int width)
		{
			string s = DisplayText;
			var align = (gravity & GravityFlags.HorizontalGravityMask) switch {
				GravityFlags.CenterHorizontal => Android.Text.Layout.Alignment.AlignCenter,
				GravityFlags.Right => Android.Text.Layout.Alignment.AlignOpposite,
				_ => Android.Text.Layout.Alignment.AlignNormal,
			};
			// A scrolling line that fits is laid out in the view's width, so its gravity places it as Android's scroll to the text does.
			int wrap = horizontallyScrolling && ellipsize == null && Android.Text.Layout.GetDesiredWidth (s, paint) > width ? int.MaxValue / 4 : System.Math.Max (0, width);
			return StaticLayout.Builder.Obtain (s, 0, s.Length, paint, wrap)
				.SetAlignment (align).SetLineSpacing (spacingAdd, spacingMult).SetMaxLines (maxLines)
				.SetEllipsize (ellipsize).SetEllipsizedWidth (System.Math.Max (0, width)).Build ();
		}

		int LineHeight => (int) System.Math.Round (paint.FontSpacing * spacingMult + spacingAdd);

		int TextHeight (StaticLayout l)
		{
			int lines = System.Math.Max (l.LineCount, minLines);
			return l.Height + System.Math.Max (0, lines - l.LineCount) * LineHeight;
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			var wMode = MeasureSpec.GetMode (widthMeasureSpec);
			int wSize = MeasureSpec.GetSize (widthMeasureSpec), width;
			if (wMode == MeasureSpecMode.Exactly)
				width = wSize;
			else {
				width = (int) System.Math.Ceiling (Android.Text.Layout.GetDesiredWidth (DisplayText, paint)) + ExtraWidth;
				width = System.Math.Max (System.Math.Max (width, minWidth), SuggestedMinimumWidth);
				if (wMode == MeasureSpecMode.AtMost)
					width = System.Math.Min (width, wSize);
			}
			layout = MakeLayout (width - ExtraWidth);
			int height = TextHeight (layout) + ExtraHeight;
			for (int i = 0; i < 4; i += 2)
				if (compound [i] != null)
					height = System.Math.Max (height, compound [i].Bounds.Height () + PaddingTop + PaddingBottom);
			height = System.Math.Max (height, SuggestedMinimumHeight);
			SetMeasuredDimension (width, ResolveSize (height, heightMeasureSpec));
		}

		protected override void OnSizeChanged (int w, int h, int oldw, int oldh)
		{
			base.OnSizeChanged (w, h, oldw, oldh);
			layout = null;
		}

		StaticLayout CurrentLayout => layout ?? (layout = MakeLayout (Width - ExtraWidth));

		/// <summary>Where the text block starts below the top, by the vertical gravity.</summary>
		int TextTop (StaticLayout l)
		{
			int top = PaddingTop + CompoundHeight (1), avail = Height - ExtraHeight, h = TextHeight (l);
			switch (gravity & GravityFlags.VerticalGravityMask) {
			case GravityFlags.CenterVertical:
				return top + (avail - h) / 2;
			case GravityFlags.Bottom:
				return top + avail - h;
			default:
				return top;
			}
		}

		public override int Baseline {
			get {
				var l = CurrentLayout;
				return l.LineCount == 0 ? -1 : TextTop (l) + l.GetLineBaseline (0);
			}
		}

		protected override void OnDraw (Canvas canvas)
		{
			base.OnDraw (canvas);
			var l = CurrentLayout;
			int left = PaddingLeft + CompoundWidth (0), top = TextTop (l);
			var state = GetDrawableState ();
			paint.Color = new Color ((buffer.Length () == 0 && hint != null ? hintColors : textColors).GetColorForState (state, Color.Black));
			paint.DrawableState = state;
			int save = canvas.Save ();
			canvas.ClipRect (ScrollX + PaddingLeft, ScrollY + PaddingTop, ScrollX + Width - PaddingRight, ScrollY + Height - PaddingBottom);
			canvas.Translate (left, top);
			l.Draw (canvas);
			canvas.RestoreToCount (save);
			int cy = (Height - PaddingTop - PaddingBottom) / 2 + PaddingTop, cx = (Width - PaddingLeft - PaddingRight) / 2 + PaddingLeft;
			DrawCompound (canvas, 0, PaddingLeft, cy - BoundsHeight (0) / 2);
			DrawCompound (canvas, 1, cx - BoundsWidth (1) / 2, PaddingTop);
			DrawCompound (canvas, 2, Width - PaddingRight - BoundsWidth (2), cy - BoundsHeight (2) / 2);
			DrawCompound (canvas, 3, cx - BoundsWidth (3) / 2, Height - PaddingBottom - BoundsHeight (3));
		}

		int BoundsWidth (int i) => compound [i]?.Bounds.Width () ?? 0;
		int BoundsHeight (int i) => compound [i]?.Bounds.Height () ?? 0;

		void DrawCompound (Canvas canvas, int i, int x, int y)
		{
			if (compound [i] == null)
				return;
			int save = canvas.Save ();
			canvas.Translate (ScrollX + x - compound [i].Bounds.Left, ScrollY + y - compound [i].Bounds.Top);
			compound [i].Draw (canvas);
			canvas.RestoreToCount (save);
		}

		#endregion
	}
}

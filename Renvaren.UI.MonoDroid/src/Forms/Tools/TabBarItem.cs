/*
 * A custom view that draws one tab: an icon centred above a one-line title, using a selected icon
 * and text colour while Selected is true. Icons come from the "Tabs" folder of
 * BaseForm.ImageProvider and are requested in the current colours. SetTabImage reloads both
 * bitmaps whenever the image name or the colours change, and the Image getters reload them once a
 * bitmap wrapper's handle has gone to zero. Disabling the item hides it with Gone and raises
 * EnableStateChanged.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Text;

namespace Renvaren.UI.MonoDroid.Forms.Tools
{
    public class TabBarItem : View
    {
        public event EventHandler EnableStateChanged;

        public string Title
        {
            get { return _title; }
            set { _title = value; Invalidate(); }
        }

        public float TextSize
        {
            get { return _textSize; }
            set { _textSize = value; _paint.TextSize = value; Invalidate(); }
        }

        /// <summary>
        /// The colours are passed to the image provider when loading, so a change reloads both
        /// bitmaps, while setting the same colours again skips the reload.
        /// </summary>
        public void SetColors(Color color, Color selectedColor)
        {
            bool colors_changed = _color != color || _selectedColor != selectedColor;
            _color = color;
            _selectedColor = selectedColor;

            if (colors_changed)
            {
                SetTabImage(_tabImage);
                Invalidate();
            }
        }

        public string TabImage
        {
            get { return _tabImage; }
            set
            {
                if (value != _tabImage)
                {
                    SetTabImage(value);
                    Invalidate();
                }
            }
        }

        public Bitmap Image
        {
            get
            {
                // A zero handle means the Java bitmap behind the wrapper is gone, as after
                // disposal, so both images are loaded again from the stored name.
                if (_image != null && _image.Handle == System.IntPtr.Zero)
                    SetTabImage(_tabImage);
                return _image;
            }
        }

        public Bitmap SelectedImage
        {
            get
            {
                if (_selectedImage != null && _selectedImage.Handle == System.IntPtr.Zero)
                    SetTabImage(_tabImage);
                return _selectedImage;
            }
        }

        public override bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                // EnableStateChanged fires only on a real change, and a disabled item collapses
                // with Gone, so it takes no space in the layout.
                if (value != base.Enabled)
                {
                    base.Enabled = value;
                    if (!value)
                        this.Visibility = ViewStates.Gone;
                    else
                        Visibility = ViewStates.Visible;
                    EventHandler eh = EnableStateChanged;
                    if (eh != null)
                        eh(this, EventArgs.Empty);
                }
            }
        }

        internal TabBarItem(Context context) : base(context)
        {
            // The text size and the top padding are scaled from base values of 10 and 5 through
            // Platform.Scale.
            _textSize = Platform.Scale(10);
            _color = Color.White;
            _selectedColor = Color.Black;
            _paint = new Paint();
            _paint.AntiAlias = true;
            _paint.SubpixelText = true;
            _paint.TextSize = _textSize;
            _paint.SetTypeface(FontFactory.Default);
            SetPadding(PaddingLeft, Platform.Scale(5), PaddingRight, PaddingBottom);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _paint != null)
            {
                _paint.Dispose();
                _paint = null;
            }
            base.Dispose(disposing);
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            int width = MeasureSpec.GetSize(widthMeasureSpec);
            int height = MeasureSpec.GetSize(heightMeasureSpec);
            // Unless the parent fixes the size, the width is the icon width plus side padding. The
            // height is the top padding, one line of font spacing, the icon height and the bottom
            // padding. Each is capped at the size the spec allows.
            if (MeasureSpec.GetMode(widthMeasureSpec) != MeasureSpecMode.Exactly)
                width = Math.Min((this.Image != null ? this.Image.Width : 0) + PaddingLeft + PaddingRight, width);
            if (MeasureSpec.GetMode(heightMeasureSpec) != MeasureSpecMode.Exactly)
            {
                int imageHeight = this.Image != null ? this.Image.Height : 0;
                height = Math.Min(PaddingTop + (int)Math.Ceiling(_paint.FontSpacing) + imageHeight + PaddingBottom, height);
            }
            SetMeasuredDimension(width, height);
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            Bitmap image = Selected ? (SelectedImage != null ? SelectedImage : this.Image) : this.Image;
            if (image != null)
            {
                // The icon is centred horizontally and vertically in the band above the title.
                // With Height 60, top padding 5, bottom padding 0, font spacing 12 and a 24-pixel
                // icon, y is 5 + (60 - 5 - 0 - 12 - 24) / 2 = 14.
                canvas.DrawBitmap(image, (Width - image.Width) / 2, PaddingTop + (Height - PaddingTop - PaddingBottom - (int)_paint.FontSpacing - image.Height) / 2, _paint);
            }

            string title = Title;
            if (!string.IsNullOrEmpty(title))
            {
                _paint.Color = new Color((int)(Selected ? _selectedColor : _color));
                int textHeight = (int)Math.Ceiling(_paint.FontSpacing);
                float textWidth = _paint.MeasureText(title);
                // The title sits in a band one font line high, resting on the bottom padding, and
                // a title wider than the view is left-aligned instead of centred.
                TextDrawer.DrawText(canvas, title, new System.Drawing.Rectangle(0, Height - textHeight - PaddingBottom, Width, textHeight), textWidth > Width ? Paint.Align.Left : Paint.Align.Center, _paint);
            }
        }

        /// <summary>
        /// Picks an image name that exists in folder: the tab name itself, else the part before its
        /// first dot, else "General". For example, "Orders.Open" becomes "Orders" when only
        /// folder/Orders exists.
        /// </summary>
        public static string GetImageName(string folder, string tabName)
        {
            string name = tabName;
            if (string.IsNullOrEmpty(name))
                name = "General";
            else if (!BaseForm.ImageProvider.ImageExists(folder + "/" + name))
            {
                int index = name.IndexOf('.');
                if (index < 0)
                    name = "General";
                else
                {
                    name = name.Substring(0, index);
                    if (! BaseForm.ImageProvider.ImageExists(folder + "/" + name))
                        name = "General";
                }
            }
            return name;
        }

        /// <summary>
        /// Follows the same fallback chain as GetImageName, but tests each name by loading it from
        /// "Tabs": the full name, then the part before the first dot, then "General". The selected
        /// bitmap is loaded under whichever name the plain bitmap settled on. An empty name or a
        /// missing ImageProvider leaves both bitmaps null.
        /// </summary>
        private void SetTabImage(string name)
        {
            _image = null;
            _selectedImage = null;
            _tabImage = name;
            if (string.IsNullOrEmpty(name) || BaseForm.ImageProvider == null)
                return;
            string image = name;
            if (string.IsNullOrEmpty(image))
                image = "General";
            else
            {
                _image = LoadTabImage(image, false);
                if (_image == null)
                {
                    int index = image.IndexOf('.');
                    if (index < 0)
                        image = "General";
                    else
                    {
                        image = image.Substring(0, index);
                        _image = LoadTabImage(image, false);
                        if (_image == null)
                            image = "General";
                    }
                }
            }
            if (_image == null)
                _image = LoadTabImage(image, false);
            _selectedImage = LoadTabImage(image, true);
        }

        /// <summary>
        /// Selected variants are stored under the same name with a trailing "-", and each variant
        /// is requested in its own colour.
        /// </summary>
        private Bitmap LoadTabImage(string name, bool selected)
        {
            if (selected)
                name += "-";
            return BaseForm.ImageProvider.GetImage("Tabs", name, (int)(selected ? _selectedColor : _color));
        }

        Paint _paint;
        string _title;
        float _textSize;

        Color _color;
        Color _selectedColor;

        Bitmap _image;
        Bitmap _selectedImage;
        string _tabImage;
    }
}

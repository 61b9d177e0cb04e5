/*
 * Builds the info window shown for a map annotation: an icon to the right of a text column that
 * holds a title, a subtitle and a fixed set of link rows. The views are created once in the
 * constructor, and the Annotation setter changes only their text and visibility. A single
 * annotation shows its subtitle, while a cluster hides it and lists its child titles as links.
 * OnLinkClick maps a tapped link back to its child annotation, or to the whole cluster for the
 * last slot, and passes it to the click handler given at construction.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Views;

using MapAnnotationClickHandler = System.Action<Renvaren.UI.MapAnnotationEventArgs>;

namespace Renvaren.UI.MonoDroid
{
    public class MapInfoWindow : RelativeLayout
    {
        public MapInfoWindow(Context context, MapAnnotationClickHandler clickHandler) : base(context)
        {
            _clickHandler = clickHandler;

            SetPadding(10, 10, 10, 10);
            SetBackgroundColor(Color.White);

            _iconView = new ImageView(Context);
            _iconView.SetScaleType(ImageView.ScaleType.Center);
            // The icon gets left padding only, which separates it from the text column it is
            // placed to the right of.
            int padding = Platform.Scale(10);
            _iconView.SetPadding(padding, 0, 0, 0);
            using (var lp = new LayoutParams(-2, -2))
            {
                // The rule refers to the text column by TextLayoutId, which is assigned to that
                // layout below, so the icon can be added first.
                lp.AddRule(LayoutRules.RightOf, TextLayoutId);
                lp.AddRule(LayoutRules.CenterVertical);
                AddView(_iconView, lp);
            }

            var textLayout = new LinearLayout(Context) {Id = TextLayoutId, Orientation = Orientation.Vertical};

            _titleView = new TextView(Context);
            _titleView.SetTextSize(Android.Util.ComplexUnitType.Px, Platform.Scale(15));
            _titleView.SetTextColor(Color.Black);
            _titleView.SetTypeface(FontFactory.DefaultBold, TypefaceStyle.Bold);
            using (var lp = new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent))
            {
                textLayout.AddView(_titleView, lp);
            }

            _snippetView = new TextView(Context);
            _snippetView.SetTextColor(Color.Black);
            _snippetView.SetTextSize(Android.Util.ComplexUnitType.Px, Platform.Scale(11));
            _snippetView.SetTypeface(FontFactory.Default, TypefaceStyle.Normal);
            using (var lp = new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent))
            {
                textLayout.AddView(_snippetView, lp);
            }

            _links = new TextView[MaxNumOfLinks];
            for (int i = 0; i < MaxNumOfLinks; i++)
            {
                TextView link = new TextView(Context);
                link.SetTextSize(Android.Util.ComplexUnitType.Px, Platform.Scale(14));
                // Without a click handler the links are plain black text and are not wired to
                // OnLinkClick. With a handler they are drawn as underlined blue links that route
                // their clicks to OnLinkClick.
                if (_clickHandler != null)
                {
                    link.Clickable = true;
                    link.SetTextColor(new Color(13, 102, 166));
                    link.SetTypeface(FontFactory.Default, TypefaceStyle.Normal);
                    link.PaintFlags |= PaintFlags.UnderlineText;
                    link.Click += OnLinkClick;
                }
                else
                {
                    link.SetTextColor(Color.Black);
                }
                _links[i] = link;

                using (var lp = new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent))
                {
                    textLayout.AddView(link, lp);
                }
            }

            using (var lp = new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent))
            {
                AddView(textLayout, lp);
            }
        }

        /// <summary>
        /// Used by the Android runtime binding to wrap an existing Java object. No child views are
        /// created here, and Dispose's null checks allow for that.
        /// </summary>
        protected MapInfoWindow(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The children are detached before their wrappers are disposed. Setting _links to
                // null also makes the Annotation setter's view updates and OnLinkClick do nothing
                // afterwards.
                RemoveAllViews();

                if (_iconView != null)
                {
                    _iconView.Dispose();
                    _iconView = null;
                }
                if (_titleView != null)
                {
                    _titleView.Dispose();
                    _titleView = null;
                }
                if (_snippetView != null)
                {
                    _snippetView.Dispose();
                    _snippetView = null;
                }
                if (_links != null)
                {
                    foreach (TextView link in _links)
                       link?.Dispose();
                    _links = null;
                }
            }
            base.Dispose(disposing);
        }

        public Bitmap Icon
        {
            set
            {
                _iconView.SetImageBitmap(value);
            }
        }

        public MapAnnotation Annotation
        {
            set
            {
                _annotation = value;
                // A null annotation is stored but leaves the displayed text unchanged, and
                // OnLinkClick then does nothing.
                if (_annotation != null && _links != null)
                {
                    _titleView.Text = _annotation.Title;
                    MapAnnotationCluster cluster = _annotation as MapAnnotationCluster;
                    if (cluster == null)
                    {
                        _snippetView.Text = _annotation.Subtitle;
                        _snippetView.Visibility = ViewStates.Visible;
                        for (int i = 0; i < MaxNumOfLinks; i++)
                            _links[i].Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        _snippetView.Visibility = ViewStates.Gone;

                        System.Collections.Generic.List<MapAnnotation> annotations = cluster.Annotations;
                        int i = 0;
                        // The first three slots show child titles, and the last slot reads
                        // "More..." once it is reached, even when it would hold the final child.
                        // For 2 children, slots 0 and 1 show titles and the second loop hides
                        // slots 2 and 3. For 4 or more, slots 0 to 2 show titles, slot 3 shows
                        // More, i becomes 4 and nothing is hidden.
                        for (; i < annotations.Count; i++)
                        {
                            TextView linkView = _links[i];
                            linkView.Visibility = ViewStates.Visible;
                            if (i < MaxNumOfLinks - 1)
                            {
                                MapAnnotation child = annotations[i];
                                linkView.Text = child.Title;
                            }
                            else
                            {
                                linkView.Text = Renvaren.UI.Platform.GetLocalizedString("Buttons.More") + "...";
                                i++;
                                break;
                            }
                        }
                        for (; i < MaxNumOfLinks; i++)
                            _links[i].Visibility = ViewStates.Gone;
                    }
                }
            }
        }

        private void OnLinkClick(object sender, EventArgs e)
        {
            if (_annotation != null && _clickHandler != null && _links != null)
            {
                for (int i = 0; i < MaxNumOfLinks; i++)
                {
                    if (sender.Equals(_links[i]) )
                    {
                        // The last slot stands for the whole cluster and is reported with the
                        // second argument true, while the other slots report the matching child
                        // with false.
                        if (i == MaxNumOfLinks -1 )
                        {
                            _clickHandler(new MapAnnotationEventArgs(_annotation, true, false));
                        }
                        else
                        {
                            // Links are visible only for clusters, so the cast holds for any link
                            // that can be clicked.
                            MapAnnotation child = ((MapAnnotationCluster)_annotation).Annotations[i];
                            _clickHandler(new MapAnnotationEventArgs(child, false, false));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A fixed id for the text column, used by the icon's RightOf rule within this layout.
        /// </summary>
        const int TextLayoutId = 768;

        ImageView _iconView;
        TextView _titleView, _snippetView;
        TextView[] _links;
        /// <summary>
        /// Three child titles plus one "More..." slot.
        /// </summary>
        public const int MaxNumOfLinks = 4;

        MapAnnotationClickHandler _clickHandler;
        MapAnnotation _annotation;
    }
}

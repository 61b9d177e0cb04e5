/*
 * A view that records finger strokes as Android paths and, index-aligned with them, as point lists
 * for SVG saving. Touch points go through _invertedMatrix into ink coordinates, and _matrix maps
 * them back to the screen when drawing and saving; OnSizeChanged and Scale post rotation and
 * scaling onto _matrix. Strokes are rendered into a bitmap back buffer that OnDraw creates lazily.
 * The buffer is redrawn whole when ink, color, width or the matrix change, while a moving finger
 * draws single segments into it and invalidates only the touched rectangle. Undo relies on _paths
 * and _svgPaths staying the same length.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Math = System.Math;
using SVGParser;
using Color = Android.Graphics.Color;
using Path = Android.Graphics.Path;
using PointF = SVGParser.PointF;

namespace Renvaren.UI.MonoDroid
{
	public class InkBox : ViewGroup
	{
		protected float _strokeWidth;
		protected Color _strokeColor;
		bool _readOnly;
		protected List<Path> _paths;
		protected List<SVGPathInfo> _svgPaths;
		PointF _viewPort; //the size or orientation of the viewport the ink was initialy drawn in;
		/// <summary>
		/// This is set only by Load, from a viewport stored in the file, and is true when its X is
		/// less than its Y. It stays null until such a file is loaded.
		/// </summary>
		bool? _loadedAsLandscape;

		public float StrokeWidth
		{
			get { return _strokeWidth; }
			set
			{
				_strokeWidth = value;
				// The back buffer paint uses the platform-scaled width, divided by the scale of
				// _matrix, which the paint draws under and so scales the stroke again. SaveAsPNG
				// temporarily switches it to the unscaled width and sets it back afterwards.
				_backBufferPaint.StrokeWidth = Platform.Scale(_strokeWidth) / _matrix.MapRadius(1);
				// The redraw is skipped when there is no ink. If no back buffer exists, OnDraw
				// creates it later at the new width.
				if (_paths.Count > 0)
				{
					if (_backBufferBitmap != null)
						RedrawBackBuffer();
					Invalidate();
				}
			}
		}
		public Color StrokeColor
		{
			get { return _strokeColor; }
			set
			{
				_strokeColor = value;
				if (_paths.Count > 0)
				{
					if (_backBufferBitmap != null)
						RedrawBackBuffer();
					Invalidate();
				}
			}
		}

		public bool AutoScale { get; set; }
		public bool AutoRotate { get; set; }
		public bool IsReadOnly
		{
			get { return _readOnly; }
			set { _readOnly = value; }
		}
		/// <summary>
		/// This counts the stroke in progress too, because Down adds it to _paths at once.
		/// </summary>
		public bool IsEmpty { get { return _paths.Count == 0; } }
		public bool IsDirty { get; set; }

		private TextView _emptyText;
		public string EmptyText
		{
			get { return _emptyText.Text; }
			set { _emptyText.Text = value; }
		}

		public event EventHandler ContentChanged;

		public InkBox(Context context) : base(context)
		{
			// ViewGroup skips OnDraw by default, and this is needed for the back buffer to be
			// painted.
			SetWillNotDraw(false);

			_paths = new List<Path>();
			_svgPaths = new List<SVGPathInfo>();
			_strokeColor = Color.Black;
			_strokeWidth = 1f;
			IsDirty = false;

			_paint = new Paint();
			_backBufferPaint = new Paint()
			{
				AntiAlias = true,
				StrokeCap = Paint.Cap.Round,
				StrokeJoin = Paint.Join.Round,
				StrokeWidth = Platform.Scale(_strokeWidth)
			};
			_matrix = new Matrix();
			_invertedMatrix = new Matrix();

			_emptyText = new TextView(context);
			_emptyText.SetTextColor(Color.Gray);
			_emptyText.SetBackgroundColor(Color.Transparent);
			_emptyText.Gravity = Android.Views.GravityFlags.Center;
			_emptyText.SetTypeface(FontFactory.DefaultBold, TypefaceStyle.Bold);
			_emptyText.SetTextSize(Android.Util.ComplexUnitType.Px, Platform.Scale(16f));
			_emptyText.SetSingleLine(false);
			AddView(_emptyText);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				ClearPaths();
				RecycleBackBuffer();
				if (_emptyText != null)
				{
					RemoveView(_emptyText);
					_emptyText.Dispose();
					_emptyText = null;
				}
				if (_backBufferPaint != null)
				{
					_backBufferPaint.Dispose();
					_backBufferPaint = null;
				}
				if (_paint != null)
				{
					_paint.Dispose();
					_paint = null;
				}
				if (_matrix != null)
				{
					_matrix.Dispose();
					_matrix = null;
				}
				if (_invertedMatrix != null)
				{
					_invertedMatrix.Dispose();
					_invertedMatrix = null;
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This is the id of the pointer that started the stroke, and Move and Up read only that
		/// pointer's coordinates. -1 means no stroke has started.
		/// </summary>
		private int _actionPointerId = -1;

		protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
		{
			base.OnSizeChanged(w, h, oldw, oldh);

			// The old bitmap has the old size, so it is dropped and OnDraw makes a new one.
			RecycleBackBuffer();
			// With no loaded or earlier viewport, the first size becomes the viewport, which gives
			// no rotation and a scale factor of 1.
			if (_viewPort.X == 0f && _viewPort.Y == 0f)
			{
				_viewPort.X = w;
				_viewPort.Y = h;
			}
			PointF newViewPort = _viewPort;

			if (AutoRotate)
			{
				bool landscapeViewPort = _viewPort.X < _viewPort.Y;
				bool landscapeCanvas = (w < h);

				// When orientations differ, the dimensions are swapped for the scale factor.
				// Example: viewport 800x480 on a 480x800 canvas rotates by 90 and shifts by 480,
				// mapping (x,y) to (480-y,x); newViewPort becomes 480x800, and the factor is
				// min(480/480, 800/800) = 1.
				if (landscapeViewPort ^ landscapeCanvas)
				{
					newViewPort.X = _viewPort.Y;
					newViewPort.Y = _viewPort.X;
				}

				if (landscapeViewPort && !landscapeCanvas)
				{
					_matrix.PostRotate(-90f);
					_matrix.PostTranslate(0, _viewPort.X);
					_matrix.Invert(_invertedMatrix);
				}
				else if (!landscapeViewPort & landscapeCanvas)
				{
					_matrix.PostRotate(90f);
					_matrix.PostTranslate(_viewPort.Y, 0);
					_matrix.Invert(_invertedMatrix);
				}
			}

			if (AutoScale)
			{
				// The smaller ratio keeps the aspect ratio so all the ink fits. Example: viewport
				// 400x300 into 800x400 gives min(2, 1.333) = 1.333.
				float factor = Math.Min(w / newViewPort.X, h / newViewPort.Y);
				Scale(factor);
			}
			// The current size becomes the reference for the next size change.
			_viewPort.X = w;
			_viewPort.Y = h;
		}
		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			if (_emptyText.Visibility != ViewStates.Gone)
			{
				// The empty text takes the full width and up to the full height, and is placed at
				// the top.
				_emptyText.Measure(MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly),
					MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.AtMost));
				_emptyText.Layout(0, 0, r - l, _emptyText.MeasuredHeight);
			}
		}

		protected override void OnDraw(Canvas canvas)
		{
			base.OnDraw(canvas);
			// With no ink, no bitmap is allocated at all.
			if (_backBufferBitmap == null)
			{
				if (IsEmpty)
					return;
				CreateBackBuffer();
			}
			canvas.DrawBitmap(_backBufferBitmap, 0, 0, _paint);
		}

		public override bool OnTouchEvent(MotionEvent e)
		{
			if (!_readOnly)
			{
				// Mask strips the pointer index bits so that multi-pointer events match these
				// cases.
				MotionEventActions action = e.Action & MotionEventActions.Mask;

				switch (action)
				{
					case MotionEventActions.Down:
						_emptyText.Visibility = ViewStates.Gone;
						IViewParent p = Parent;
						// This keeps a scrolling parent from taking the gesture while drawing.
						if (p != null)
							p.RequestDisallowInterceptTouchEvent(true);

						_actionPointerId = e.GetPointerId(0);

						float x = e.GetX();
						float y = e.GetY();
						_location = new System.Drawing.PointF(x, y);
						_currentPath = new Path();
						// _location keeps screen coordinates for invalidation, while the path and
						// SVG data get ink coordinates.
						TransformPoint(ref x, ref y, _invertedMatrix);
						_currentPath.MoveTo(x, y);
						_paths.Add(_currentPath);

						_currentPathInfo = new SVGPathInfo();
						_currentPathInfo.PathData.Add(new PointF(x, y));
						_svgPaths.Add(_currentPathInfo);
						return true;
					case MotionEventActions.Move:
						if (_currentPath != null)
						{
							int pointerIndex = e.FindPointerIndex(_actionPointerId);
							if (pointerIndex >= 0)
							{
								int count = e.HistorySize;
								// Batched historical points are added in order, so fast strokes
								// are not reduced to one straight segment per event.
								for (int i = 0; i < count; i++)
									HandleNewPoint(e.GetHistoricalX(pointerIndex, i), e.GetHistoricalY(pointerIndex, i));
								HandleNewPoint(e.GetX(pointerIndex), e.GetY(pointerIndex));
								IViewParent p1 = Parent;
								if (p1 != null)
									p1.RequestDisallowInterceptTouchEvent(true);
							}
						}
						return true;
					case MotionEventActions.Up:
						if (_currentPath != null)
						{
							int pointerIndex = e.FindPointerIndex(_actionPointerId);
							if (pointerIndex >= 0)
							{
								x = e.GetX(pointerIndex);
								y = e.GetY(pointerIndex);
								_location = new System.Drawing.PointF(x, y);
								TransformPoint(ref x, ref y, _invertedMatrix);
								_currentPath.LineTo(x, y);
								// _currentPath is cleared before the redraw because Draw skips the
								// current path; the finished stroke is then drawn whole.
								_currentPath = null;
								_currentPathInfo.PathData.Add(new PointF(x, y));
								_currentPathInfo = null;

								if (_backBufferBitmap != null)
									RedrawBackBuffer();
								Invalidate();
								OnContentChanged();
							}
						}
						return true;
					// The partial stroke stays in both lists, and with _currentPath cleared the
					// redraw includes it. ContentChanged is not raised.
					case MotionEventActions.Cancel:
						_currentPath = null;
						_currentPathInfo = null;

						if (_backBufferBitmap != null)
							RedrawBackBuffer();
						return true;
				}
			}
			return base.OnTouchEvent(e);
		}
		private void HandleNewPoint(float newX, float newY)
		{
			float x1 = newX;
			float y1 = newY;
			TransformPoint(ref x1, ref y1, _invertedMatrix);

			// Both segment ends are mapped to ink coordinates, because DrawLine applies _matrix
			// again.
			if (_backBufferBitmap != null)
			{
				float x0 = _location.X;
				float y0 = _location.Y;
				TransformPoint(ref x0, ref y0, _invertedMatrix);
				DrawLine(x0, y0, x1, y1);
			}

			// The rectangle is in screen coordinates, from the previous screen point to the new
			// one.
			Rectangle r = GetInvalidateRect(_location.X, _location.Y, newX, newY);
			Invalidate(r.Left, r.Top, r.Right, r.Bottom);

			// _location is updated only after the rectangle is built from the old point.
			_location = new System.Drawing.PointF(newX, newY);

			_currentPath.LineTo(x1, y1);
			_currentPathInfo.PathData.Add(new PointF(x1, y1));
		}

		/// <summary>
		/// This disposes every path and resets both matrices to identity.
		/// </summary>
		private void ClearPaths()
		{
			foreach (Path p in _paths)
				p.Dispose();
			_paths.Clear();
			_svgPaths.Clear();
			_currentPath = null;
			_currentPathInfo = null;
			_matrix.Reset();
			_invertedMatrix.Reset();
		}
		public void Undo()
		{
			if (_paths.Count > 0)
			{
				// The last entry is removed from both lists together so they stay aligned.
				_paths.RemoveAt(_paths.Count - 1);
				_svgPaths.RemoveAt(_svgPaths.Count - 1);

				if (_backBufferBitmap != null)
					RedrawBackBuffer();
				Invalidate();
				OnContentChanged();
			}
		}
		public virtual void SaveAsPNG(Stream stream)
		{
			// All strokes are combined and mapped to the screen, shifted so their bounds start one
			// stroke width from the origin, then mapped back to ink space because Draw reapplies
			// _matrix. Example: 100x50 screen bounds with width 2 start at (2,2) in a 102x52
			// bitmap.
			Path wholePath = new Path();
			_paths.ForEach((Path p) => { wholePath.AddPath(p); });
			wholePath.Transform(_matrix);
			RectF bounds = new RectF();
			wholePath.ComputeBounds(bounds, false);
			wholePath.Offset(-(bounds.Left - _strokeWidth), -(bounds.Top - _strokeWidth));
			wholePath.ComputeBounds(bounds, false);
			wholePath.Transform(_invertedMatrix);

			using (Bitmap bitmap = Bitmap.CreateBitmap((int)Math.Ceiling(bounds.Width() + _strokeWidth), (int)Math.Ceiling(bounds.Height() + _strokeWidth), Bitmap.Config.Argb8888))
			{
				using (Canvas canvas = new Canvas(bitmap))
				{
					// A white filled rectangle is drawn first, so the PNG has a white background.
					_backBufferPaint.Color = Color.White;
					_backBufferPaint.SetStyle(Paint.Style.FillAndStroke);
					// The unscaled width is used here; the next line after drawing restores the
					// back-buffer width.
					_backBufferPaint.StrokeWidth = _strokeWidth / _matrix.MapRadius(1);
					canvas.DrawRect(0, 0, bitmap.Width, bitmap.Height, _backBufferPaint);
					Draw(canvas, wholePath);
					_backBufferPaint.StrokeWidth = Platform.Scale(_strokeWidth) / _matrix.MapRadius(1);
				}
				// PNG is lossless, and Android ignores the quality argument for it.
				bitmap.Compress(Bitmap.CompressFormat.Png, 0, stream);
				stream.Flush();
				bitmap.Recycle();
			}
		}
		public void SaveAsSVG(Stream stream)
		{
			List<SVGPathInfo> paths = new List<SVGPathInfo>();
			// Every stroke is written with the current color and width, and its points are mapped
			// through _matrix into screen coordinates.
			_svgPaths.ForEach((SVGPathInfo p) =>
			{
				SVGPathInfo path = new SVGPathInfo();
				path.Color = (int)_strokeColor;
				path.Width = _strokeWidth;
				foreach (PointF point in p.PathData)
				{
					float x = point.X;
					float y = point.Y;
					TransformPoint(ref x, ref y, _matrix);
					path.PathData.Add(new PointF(x, y));
				}
				paths.Add(path);
			});

			PointF viewPort = _viewPort;
			bool changedOrientation = false;
			// Here < binds before ^, and ^ before &&. The viewport is written swapped when
			// AutoRotate is on and the current orientation differs from the one loaded.
			if (_loadedAsLandscape.HasValue && _loadedAsLandscape.Value ^ _viewPort.X < _viewPort.Y && AutoRotate)
			{
				viewPort.X = _viewPort.Y;
				viewPort.Y = _viewPort.X;
				changedOrientation = true;
			}

			Parser.Save(stream, paths, viewPort);

			// The two swaps leave _viewPort with the same dimensions it had before saving.
			if (changedOrientation)
			{
				_viewPort = viewPort;
				_viewPort.X = viewPort.Y;
				_viewPort.Y = viewPort.X;
			}

			IsDirty = false;
		}
		public void Load(Stream stream)
		{
			IsDirty = false;
			_paths.Clear();
			_svgPaths.Clear();
			_currentPath = null;
			_currentPathInfo = null;
			// Fresh identity matrices make the loaded points, which SaveAsSVG stored in screen
			// coordinates, the new ink coordinates one-to-one.
			_matrix = new Matrix();
			_invertedMatrix = new Matrix();
			List<SVGPathInfo> paths = new List<SVGPathInfo>();
			PointF? viewPort = Parser.Load(stream, paths);
			// If the file has no viewport, the earlier _viewPort is kept.
			if (viewPort != null)
			{
				_viewPort = viewPort.Value;
				_loadedAsLandscape = _viewPort.X < _viewPort.Y;
			}

			paths.ForEach((SVGPathInfo pi) =>
			{
				Path p = new Path();
				bool first = true;
				// The first point starts the path and the rest join it with lines. A point list
				// with no points still adds an empty path, which keeps both lists aligned.
				foreach (PointF point in pi.PathData)
				{
					if (first)
					{
						first = false;
						p.MoveTo(point.X, point.Y);
					}
					else
					{
						p.LineTo(point.X, point.Y);
					}
				}
				_paths.Add(p);
				_svgPaths.Add(pi);
			});

			if (_backBufferBitmap != null)
				RedrawBackBuffer();
			Invalidate();
		}
		public virtual void Scale(float factor)
		{
			// Zero and negative factors are ignored. The StrokeWidth setter then recomputes the
			// paint width under the new matrix. Example: factor 2 from identity with width 2 gives
			// a matrix radius of 2 and paint width Platform.Scale(4)/2.
			if (factor > 0)
			{
				_matrix.PostScale(factor, factor);
				_matrix.Invert(_invertedMatrix);
				StrokeWidth *= factor;
			}
		}

		#region utils
		private static void TransformPoint(ref float x, ref float y, Matrix matrix)
		{
            // MapPoints transforms the two-element array in place.
            float[] values = new float[] { x, y };
			matrix.MapPoints(values);
			x = values[0];
			y = values[1];
		}

		private void CreateBackBuffer()
		{
			RecycleBackBuffer();
			// The bitmap takes the view's current size.
			_backBufferBitmap = Bitmap.CreateBitmap(Width, Height, Bitmap.Config.Argb8888);
			_backBufferCanvas = new Canvas(_backBufferBitmap);
			RedrawBackBuffer();
		}

		private void RecycleBackBuffer()
		{
			if (_backBufferCanvas != null)
			{
				_backBufferCanvas.Dispose();
				_backBufferCanvas = null;
			}
			if (_backBufferBitmap != null)
			{
				_backBufferBitmap.Recycle();
				_backBufferBitmap.Dispose();
				_backBufferBitmap = null;
				GC.Collect();
			}
		}

		protected virtual void RedrawBackBuffer()
		{
			// Drawing transparent does not clear existing pixels with the default transfer mode,
			// so the clear mode is used.
			_backBufferPaint.Color = Color.Transparent;
			_backBufferPaint.SetStyle(Paint.Style.FillAndStroke);
			_backBufferCanvas.DrawColor(Color.Transparent, PorterDuff.Mode.Clear);
			if (_paths.Count > 0)
				Draw(_backBufferCanvas);
		}

		protected void Draw(Canvas canvas, Path path = null)
		{
			// Save and RestoreToCount keep the Concat from affecting later drawing on the canvas.
			int i = canvas.Save();
			_backBufferPaint.Color = _strokeColor;
			_backBufferPaint.SetStyle(Paint.Style.Stroke);
			canvas.Concat(_matrix);
			if (path == null)
				_paths.ForEach((Path p) => { if (p != _currentPath) canvas.DrawPath(p, _backBufferPaint); });
			else
				canvas.DrawPath(path, _backBufferPaint);
			canvas.RestoreToCount(i);
		}

		protected Paint _paint;
		protected Bitmap _backBufferBitmap;
		protected Canvas _backBufferCanvas;
		protected Paint _backBufferPaint;
		private Path _currentPath;
		private SVGPathInfo _currentPathInfo;
		private System.Drawing.PointF _location;
		protected Matrix _matrix;
		protected Matrix _invertedMatrix;

		private void DrawLine(float x1, float y1, float x2, float y2)
		{
			int i = _backBufferCanvas.Save();
			_backBufferPaint.Color = _strokeColor;
			_backBufferPaint.SetStyle(Paint.Style.Stroke);
			_backBufferCanvas.Concat(_matrix);
			_backBufferCanvas.DrawLine(x1, y1, x2, y2, _backBufferPaint);
			_backBufferCanvas.RestoreToCount(i);
		}

		/// <summary>
		/// Both points are padded by the stroke width on every side. Example: (10,20) to (30,5)
		/// with width 4 gives X=6, Width=28, Y=1, Height=23, which is invalidated as 6,1 to 34,24.
		/// </summary>
		private Rectangle GetInvalidateRect(float x1, float y1, float x2, float y2)
		{
			Rectangle r = new Rectangle();
			float strokeWidth = _backBufferPaint.StrokeWidth;
			float doubleStrokeWidth = 2 * strokeWidth;
			if (x1 < x2)
			{
				r.X = (int)(x1 - strokeWidth);
				r.Width = (int)(x2 - x1 + doubleStrokeWidth);
			}
			else
			{
				r.X = (int)(x2 - strokeWidth);
				r.Width = (int)(x1 - x2 + doubleStrokeWidth);
			}
			if (y1 < y2)
			{
				r.Y = (int)(y1 - strokeWidth);
				r.Height = (int)(y2 - y1 + doubleStrokeWidth);
			}
			else
			{
				r.Y = (int)(y2 - strokeWidth);
				r.Height = (int)(y1 - y2 + doubleStrokeWidth);
			}
			return r;
		}

		private void OnContentChanged()
		{
			// Load and SaveAsSVG clear this flag; SaveAsPNG leaves it set.
			IsDirty = true;
			if (ContentChanged != null)
				ContentChanged(this, EventArgs.Empty);
		}
		#endregion
	}
}

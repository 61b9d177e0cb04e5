/*
 * Shows one child view at a time out of an ordered list, sizing itself to that child and
 * optionally flipping between children with a rotate-and-scale animation. InsertView and
 * SelectView keep the index `_currentView` pointing at the visible child, and keep every other
 * child Gone. Only the current child's CaptionFilterGroupChanged handler is attached at any time,
 * so the caption and filter members always read from, and re-raise events for, whichever child is
 * showing.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;

using Matrix = Android.Graphics.Matrix;

namespace Renvaren.UI.MonoDroid
{
	public class FlipView : Renvaren.UI.MonoDroid.ViewGroupEx, IFlipView, IFilterGroupView
	{
		/// <summary>
		/// View holds the object exactly as passed to InsertView.
		/// </summary>
		public class ViewAddedEventArgs : EventArgs
		{
			public object View { get; set; }
		}

		#region Constructor, Dispose
		public FlipView(Context context) : base(context)
		{
			this.Initialize();
		}

		public FlipView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) :
			base (javaReference, transfer)
		{

		}

		private void Initialize()
		{
			_views = new List<Android.Views.View>();

			// Out set: the rotation (0° to 90°) runs from 100 to 200 ms while the scale (1 to 0.6)
			// runs from 0 to 200 ms. In set: the rotation (-90° to 0°) runs from 200 to 300 ms and
			// the scale (0.6 to 1) from 200 to 400 ms. So the incoming child turns in only after
			// the outgoing one has turned edge-on.
			FlipAnimation rotation1 = new FlipAnimation(true) { Duration = 100, StartOffset = 200 };
			ScaleAnimation scale1 = new ScaleAnimation(0.6f, 1, 0.6f, 1, Android.Views.Animations.Dimension.RelativeToSelf, 0.5f, Android.Views.Animations.Dimension.RelativeToSelf, 0.5f) { Duration = 200, StartOffset = 200, FillAfter = false };

			FlipAnimation rotation2 = new FlipAnimation(false) { Duration = 100, StartOffset = 100 };
			ScaleAnimation scale2 = new ScaleAnimation(1, 0.6f, 1, 0.6f, Android.Views.Animations.Dimension.RelativeToSelf, 0.5f, Android.Views.Animations.Dimension.RelativeToSelf, 0.5f) { Duration = 200, FillAfter = false };

			// Passing true makes both children share the set's interpolator: decelerating when
			// flipping in, accelerating when flipping out.
			AnimationSet set1 = new AnimationSet(true) { Interpolator = new DecelerateInterpolator() };
			set1.AddAnimation(scale1);
			set1.AddAnimation(rotation1);
			_inAnimation = set1;

			AnimationSet set2 = new AnimationSet(true) { Interpolator = new AccelerateInterpolator() };
			set2.AddAnimation(rotation2);
			set2.AddAnimation(scale2);
			_outAnimation = set2;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this._views != null)
				{
					// Each child's handler is detached before it is removed and disposed, so a
					// disposed child cannot raise into this view.
					foreach (Android.Views.View view in this._views)
					{
						if (view != null)
						{
							view.ClearAnimation();
							if (view is IFilterGroupView)
							{
								((IFilterGroupView)view).CaptionFilterGroupChanged -= new EventHandler(OnCaptionFilterGroupChanged);
							}
							this.RemoveView(view);
							view.Dispose();
						}
					}
					this._views.Clear(); this._views = null;
				}
				if (_inAnimation != null)
				{
					_inAnimation.Dispose(); _inAnimation = null;
				}
				if (_outAnimation != null)
				{
					_outAnimation.Dispose(); _outAnimation = null;
				}
			}
			base.Dispose(disposing);
		}

		#endregion
		#region Properties
		private List<Android.Views.View> _views;
		private int _currentView;

		public Android.Views.View SelectedView
		{
			get
			{
				// Returns null when no view has been inserted.
				if (_views.Count > 0)
					return _views[_currentView];
				else
					return null;
			}
		}
		#endregion
		#region Events
		public event EventHandler Flipped;
		public event EventHandler<ViewAddedEventArgs> ViewAdded;
		#endregion
		#region Settings
		private Android.Views.Animations.Animation _inAnimation;
		private Android.Views.Animations.Animation _outAnimation;
		#endregion
		#region Measure, Layout
		/// <summary>
		/// Only the current child is measured, so hidden children never affect the container's
		/// size.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			if (_views.Count > 0)
			{
				Android.Views.View child = _views[_currentView];
				child.Measure(widthMeasureSpec, heightMeasureSpec);
				SetMeasuredDimension(child.MeasuredWidth, child.MeasuredHeight);
			}
			else
			{
				base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
			}
		}
		/// <summary>
		/// Every non-Gone child is stretched over the whole container at (0,0). Because hidden
		/// children are Gone, normally only the current one is laid out.
		/// </summary>
		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			foreach (Android.Views.View child in _views)
			{
				if (child.Visibility != ViewStates.Gone)
					child.Layout(0, 0, r - l, b - t);
			}
		}
		#endregion

		/// <summary>
		/// Rotates the view about its vertical centre line, as seen through a Camera.
		/// </summary>
		private class FlipAnimation : Android.Views.Animations.Animation
		{
			private Android.Graphics.Camera _camera;
			private float _centerX;
			private float _centerY;
			private bool _forward;

			public FlipAnimation(bool forward)
			{
				_forward = forward;
				Duration = 200;
				FillAfter = false;
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (_camera != null)
					{
						_camera.Dispose();
						_camera = null;
					}
				}
				base.Dispose(disposing);
			}

			public override void Initialize(int width, int height, int parentWidth, int parentHeight)
			{
				base.Initialize(width, height, parentWidth, parentHeight);

				// Integer division, so a width of 101 gives a centre of 50.
				_centerX = width / 2;
				_centerY = height / 2;
				// Android calls Initialize before the first ApplyTransformation, so `_camera`
				// exists when frames are drawn.
				_camera = new Android.Graphics.Camera();
			}

			protected override void ApplyTransformation(float interpolatedTime, Android.Views.Animations.Transformation t)
			{
				// Forward runs from -90° to 0°, and backward from 0° to 90°. For example, at time
				// 0.5 forward gives 45 - 90 = -45°.
				var degree = (90.0f) * interpolatedTime;

				if (_forward)
					degree -= 90.0f;

				var transformationMatrix = t.Matrix;

				_camera.Save();

				_camera.RotateY(degree);
				_camera.GetMatrix(transformationMatrix);
				_camera.Restore();

				// Moves the centre to the origin before rotating and back afterwards, so the turn
				// pivots on the view's centre rather than its top-left corner.
				transformationMatrix.PreTranslate(-_centerX, -_centerY);
				transformationMatrix.PostTranslate(_centerX, _centerY);
			}
		}

		#region IForm
		public IForm Form { get; set; }
		#endregion
		#region IFlipView

		/// <summary>
		/// The object passed in must be an Android View. The new view is shown only if it lands on
		/// the current slot or the list was empty.
		/// </summary>
		public void InsertView(int index, object view)
		{
			Android.Views.View newView = view as Android.Views.View;
			newView.Visibility = _views.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
			// An out-of-range index, including -1, appends the view.
			if (index < 0 || index >= _views.Count)
			{
				index = _views.Count;
				_views.Add(newView);
				this.AddView(newView);
			}
			else
			{
				// Inserting before the current view shifts it one place right. For example, with
				// [A,B,C] at current 1, inserting at 0 moves current to 2, so B stays selected.
				if (index < _currentView)
					_currentView++;
				else if (index == _currentView)
				{
					newView.Visibility = ViewStates.Visible;
					_views[index].Visibility = ViewStates.Gone;
				}
				// The displaced current view loses its handler because the new view takes over the
				// current slot.
				if (index == _currentView && _views[index] is IFilterGroupView)
				{
					((IFilterGroupView)_views[index]).CaptionFilterGroupChanged -= new EventHandler(OnCaptionFilterGroupChanged);
				}
				_views.Insert(index, newView);
				this.AddView(newView, index);
			}
			if (ViewAdded != null)
			{
				ViewAdded(this, new ViewAddedEventArgs() { View = view });
			}
			// An append reaches this branch only when the list was empty, since index 0 then
			// equals `_currentView`.
			if (index == _currentView && view is IFilterGroupView)
			{
				((IFilterGroupView)view).CaptionFilterGroupChanged += new EventHandler(OnCaptionFilterGroupChanged);
				// Listeners are told at once that the caption and filter group may have changed.
				OnCaptionFilterGroupChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// There is no bounds check, so an out-of-range index throws from the list indexer.
		/// Selecting the current index does nothing, not even raising Flipped.
		/// </summary>
		public void SelectView(int viewIndex, bool animate)
		{
			if (_currentView != viewIndex)
			{
				// Focus is checked before the old view is hidden, because hiding it can drop
				// FocusedChild.
				var hasFocus = this.FocusedChild != null;
				Android.Views.View old = _views[_currentView];
				Android.Views.View newView = _views[viewIndex];

				if (old is IFilterGroupView)
				{
					((IFilterGroupView)old).CaptionFilterGroupChanged -= new EventHandler(OnCaptionFilterGroupChanged);
				}

				if (animate)
				{
					// Without animation, any running flip is cleared so neither view keeps a
					// half-rotated transform.
					old.StartAnimation(_outAnimation);
					newView.StartAnimation(_inAnimation);
				}
				else
				{
					old.ClearAnimation();
					newView.ClearAnimation();
				}

				newView.Visibility = ViewStates.Visible;
				old.Visibility = ViewStates.Gone;
				_currentView = viewIndex;

				if (newView is IFilterGroupView)
				{
					((IFilterGroupView)newView).CaptionFilterGroupChanged += new EventHandler(OnCaptionFilterGroupChanged);
				}
				if (Flipped != null)
					Flipped(this, EventArgs.Empty);
				// This is raised even when the new view is not an IFilterGroupView, so listeners
				// re-read Caption and FilterGroup, which then return null.
				OnCaptionFilterGroupChanged(this, EventArgs.Empty);

				if (hasFocus)
				{
					this.RequestFocus(FocusSearchDirection.Forward);
				}
			}
		}

		public int SelectedViewIndex
		{
			get { return _currentView; }
			// Assigning the index always animates.
			set { this.SelectView(value, true); }
		}
		#endregion
		#region Implementation of IFilterGroupView
		public string Caption
		{
			get
			{
				// Returns null when empty, and null when the current child is not an
				// IFilterGroupView.
				if (_views.Count == 0) return null;
				var group = this._views[_currentView] as IFilterGroupView;
				if (group != null)
					return group.Caption;
				else
					return null;
			}
		}
		public event EventHandler CaptionFilterGroupChanged;

		public FilterGroup FilterGroup
		{
			get
			{
				// Unlike Caption, this reads `_views[_currentView]` directly and so requires at
				// least one inserted view. The same holds for RaiseFilterChanged.
				var group = this._views[_currentView] as IFilterGroupView;
				if (group != null)
					return group.FilterGroup;
				else
					return null;
			}
		}

		public void RaiseFilterChanged()
		{
			var group = this._views[_currentView] as IFilterGroupView;
			if (group != null)
				group.RaiseFilterChanged();
		}

		/// <summary>
		/// Re-raises the current child's event with this view as sender, so subscribers never see
		/// the child.
		/// </summary>
		void OnCaptionFilterGroupChanged(object sender, EventArgs e)
		{
			if (CaptionFilterGroupChanged != null)
				CaptionFilterGroupChanged(this, EventArgs.Empty);
		}
		#endregion
	}
}

/*
 * Keeps an ordered list of child detail items, makes itself their ParentItem when they are
 * inserted, and attaches or detaches their Android views as their visibility changes. Subclasses
 * supply each item's geometry and the choice of the next item to edit through the abstract
 * members, and StartEdit relies on that choice. Disposal detaches and disposes every child before
 * the container drops its own links.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Point = System.Drawing.Point;

namespace Renvaren.UI.MonoDroid.NewDetailView
{
    public abstract class NewDetailItemContainer : NewDetailItem, IDetailItemContainer
    {
        List<NewDetailItem> items;

        internal abstract Rectangle GetItemRect(NewDetailItem item);

        internal abstract Point GetItemLocation(NewDetailItem item);

        internal abstract bool SelectNextItemIfHasTextInput(NewDetailItem item);

        public NewDetailItemContainer(Context context)
			: base(context)
        {
            this.items = new List<NewDetailItem>();
        }

		protected NewDetailItemContainer(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.items != null)
				{
					foreach (var x in this.items)
						DisposeItem(x);
					this.items.Clear();
					this.items = null;
				}
				this.DetailView = null;
				this.ParentItem = null;
				
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Always appends: the returned index is the count before insertion, and ParentItem is set
        /// before the item joins the list.
        /// </summary>
        internal int InsertItem(NewDetailItem item)
        {
            int index = this.items.Count;
            item.ParentItem = this;
            this.items.Insert(index, item);
            return index;
        }

		/// <summary>
		/// The item is detached and disposed first, even if it is not in this list.
		/// </summary>
		internal void RemoveItem(NewDetailItem item)
		{
			this.DisposeItem(item);
			this.items.Remove(item);
		}

		/// <summary>
		/// Pre-order and depth-first: each item comes before the items of any nested container it
		/// is.
		/// </summary>
		internal IEnumerable<NewDetailItem> GetAllItems() 
		{
			foreach (NewDetailItem item in this.items)
			{
				yield return item;
				if (item is NewDetailItemContainer)
				{
					foreach(var x in ((NewDetailItemContainer)item).GetAllItems())
						yield return x;
				}
			}
		}

		/// <summary>
		/// A hidden item that is still attached is removed, and a visible item with no parent is
		/// attached at its last measured size; the parameterless overload runs in every case.
		/// </summary>
		internal virtual void OnItemLayoutChanged(NewDetailItem item)
		{
			if (!item.IsVisible && item.Parent != null)
			{
				RemoveViewInLayout(item);
				this.Invalidate();
			}
			else if (item.IsVisible && item.Parent == null)
			{
				int w = item.MeasuredWidth;
				int h = item.MeasuredHeight;
				AddViewInLayout(item, -1, new LayoutParams(w, h));
				this.Invalidate();
			}
			OnItemLayoutChanged();
		}

		internal virtual bool CanEditInline
		{
			get
			{
				return true;
			}
		}

		#region View

		/// <summary>
		/// Items added while the container was off the window get their views attached here.
		/// </summary>
		protected override void OnAttachedToWindow()
		{
			base.OnAttachedToWindow();
			foreach (NewDetailItem item in GetVisibleItems())
			{
				if (item.Parent == null)
				{
					int w = item.MeasuredWidth;
					int h = item.MeasuredHeight;
					AddViewInLayout(item, -1, new LayoutParams(w, h));
				}
			}
		}

		#endregion
		
		#region IDetailItemContainer Members

		public override bool HasKeyboardInput
		{
			get
			{
				// Nested containers answer through this same override, so the check covers the
				// whole subtree.
				foreach (var x in items)
                {
					if (x.HasKeyboardInput)
						return true;
                }
                return false;
			}
		}

		/// <summary>
		/// Passing null asks the subclass for the first editable item, not the one after a given
		/// item.
		/// </summary>
		public override void StartEdit()
		{
			this.SelectNextItemIfHasTextInput(null);
		}

		#endregion

		protected List<NewDetailItem> Items
		{
			get { return this.items; }
		}

		protected List<NewDetailItem> GetVisibleItems()
		{
			List<NewDetailItem> result = new List<NewDetailItem>();
			foreach (NewDetailItem item in this.items)
			{
				if (item.IsVisible)
					result.Add(item);
			}
			return result;
		}

		/// <summary>
		/// Nested containers keep their links here and clear them in their own Dispose; for other
		/// items, the detail view's selection is also cleared when it points at the item.
		/// </summary>
		private void DisposeItem(NewDetailItem item) 
		{
			if (!(item is NewDetailItemContainer))
			{
				item.DetailView = null;
				item.ParentItem = null;
				if (this.DetailView != null && this.DetailView.SelectedItem == item)
					this.DetailView.SelectedItem = null;
			}
			this.RemoveView(item);
			item.Dispose();
        }
    }
}

using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// Views that scrolled out or were dropped, kept for reuse, since creating native views is
	/// expensive. A view put in the cache leaves its parent; a new one is made through its
	/// (Context) constructor.
	/// </summary>
	public class EventViewCache<T> : IDisposable where T : View
	{
		private Context _context;
		private Stack<T> _views = new Stack<T>();

		public EventViewCache(Context context)
		{
			_context = context;
		}

		public T GetCachedOrNew()
		{
			if (_views.Count > 0)
				return _views.Pop();
			return (T)Activator.CreateInstance(typeof(T), _context);
		}

		public void AddToCache(T view)
		{
			ViewGroup parent = view.Parent as ViewGroup;
			if (parent != null)
				parent.RemoveViewInLayout(view);
			view.ClearAnimation();
			if (!_views.Contains(view))
				_views.Push(view);
		}

		public void Dispose()
		{
			while (_views.Count > 0)
				_views.Pop().Dispose();
		}
	}
}

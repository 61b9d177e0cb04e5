using Renvaren.UI.DalveRo;
using System;
using System.ComponentModel;
using Newtonsoft.Json;

namespace Renvaren.UI
{

	/// <summary>
	/// A form owns its child views and is disposable, so it should be disposed once it is closed.
	/// </summary>
	public interface IForm: IDisposable
    {
		/// <summary>
		/// Commands shown on the form header.
		/// </summary>
		ICommand PrimaryCommand { get; set; }
		ICommand SecondaryCommand { get; set; }
		/// <summary>
		/// Gets or sets the caption displayed on the header.
		/// </summary>
		[JsonProperty]
		string Caption { get; set; }

		/// <summary>
		/// Indicates if close button should be visible.
		/// </summary>
		bool IsCloseVisible { get; set; }

		/// <summary>
		/// End creation of control hierarchy.
		/// </summary>
		void EndCreate();

		/// <summary>
		/// Gets a value indicating whether form is displayed.
		/// </summary>
		[JsonProperty]
		bool Visible { get; }

		/// <summary>
		/// Gets or sets a value indicating whether can be maximized.
		/// </summary>
		[JsonProperty]
		bool CanMaximize { get; set; }

		/// <summary>
		/// Gets a value indicating whether form is maximized.
		/// </summary>
		[JsonProperty]
		bool IsMaximized { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether show title.
		/// </summary>
		[JsonProperty]
		bool ShowTitle { get; set; }

		/// <summary>
		/// Maximizes form window.
		/// </summary>
		/// <remarks>Values for the maximized property should only be set using the Maximize command.</remarks>
		/// <param name="maximize">Form should be maximized. Set to false to minimize.</param>
		/// <param name="animate">Run animation (AE only).</param>
		void Maximize(Boolean maximize, Boolean animate);
		
		/// <summary>
		/// Occurs when form window is maximized.
		/// </summary>
		event EventHandler Maximized;
		/// <summary>
		/// Occurs when form window is maximizing.
		/// </summary>
		event EventHandler<CancelEventArgs> Maximizing;

		/// <summary>
		/// Controls where the form is placed when shown.
		/// </summary>
		FormPlacementPolicy PlacementPolicy { get; set; }

		/// <summary>
		/// Display form modeless.
		/// </summary>
		void Show();

		/// <summary>
		/// Displays form as modal.
		/// </summary>
		/// <param name="owner">Modal owner.</param>
		void ShowModal(IForm owner);

		/// <summary>
		/// Closes form.
		/// </summary>
		void Close();

		/// <summary>
		/// Runs the event loop.
		/// </summary>
		void RunEventLoop();

		/// <summary>
		/// Runs the action on the UI thread with the given parameter after the delay; views should
		/// only be touched from that thread.
		/// </summary>
		void InvokeOnUIThread(Action<object> action, object parameter, Int32 delay = 0);

		/// <summary>
		/// Show message box.
		/// </summary>
		/// <param name="callback">Callback action to get the button index.</param>
		/// <param name="title">The message box title.</param>
		/// <param name="buttons">The list of buttons on message box.</param>
		/// <param name="defaultText">First button label.</param>
		/// <param name="multiline">True if the message can span multiple lines.</param>
		void MessageBox(Action<Int32> callback, string title, Boolean multiline, string defaultText, params string[] buttons);

		/// <summary>
		/// The returned progress is disposable; dispose it to close the progress display.
		/// </summary>
		IProgress ShowProgress(string caption, bool background);

		/// <summary>
		/// Dispose the returned object to hide the wait indicator.
		/// </summary>
		IDisposable ShowPleaseWait(String caption = null);

		/// <summary>
		/// Gets or sets the index of the currently displayed child view.
		/// </summary>
		[JsonProperty]
		Int32 SelectedViewIndex { get; set; }

		/// <summary>
		/// Gets the currently displayed child view.
		/// </summary>
		Object SelectedView { get; }

		/// <summary>
		/// Creates a new view of given type.
		/// </summary>
		/// <param name="viewType">The type of the view to create.</param>
		/// <param name="name">The name of the view.</param>
		/// <param name="label">The label of the view.</param>
		/// <returns>The newly created and inserted view.</returns>
		IView CreateView(Type viewType, String name, String label);

		/// <summary>
		/// Inserts the specified view at specified index.
		/// </summary>
		/// <param name="index">The index at which the view is inserted.</param>
		/// <param name="view">The view to insert.</param>
		void InsertView(Int32 index, object view);

		/// <summary>
		/// Gets the child view at the given index.
		/// </summary>
		/// <value>The child view at the given index.</value>
		IView this[Int32 index] { get; }

		/// <summary>
		/// Gets the count of child views.
		/// </summary>
		/// <value>The count of child views.</value>
		[JsonProperty]
		Int32 ViewCount { get; }

		/// <summary>
		/// Occurs when form gets closed, but could still be cancelled.
		/// </summary>
		event EventHandler<CancelEventArgs> FormClosing;

		/// <summary>
		/// Occurs when the form has been closed.
		/// </summary>
		event EventHandler FormClosed;

		/// <summary>
		/// Occurs when displayed child view has changed.
		/// </summary>
		event EventHandler SelectedViewChanged;

		/// <summary>
		/// Modal display uses a wide layout when true.
		/// </summary>
		Boolean IsWideModal { get; set; }
	}
}

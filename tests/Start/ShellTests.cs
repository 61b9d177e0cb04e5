/*
 * Drives the form shell's dialogs, toasts, tabs and popups on a started activity, then checks the
 * screen through the Screen helpers. Each test calls an app-level entry point and pumps the looper
 * with AppHost.Run so that layout and drawing happen. It then reads the view tree, the texts drawn
 * or the host's list of showing popups. Shown keeps only visible text views with an exact text, so
 * an empty result means the item is gone or hidden. TabletShellTests repeats the form placement
 * checks on a 2048 by 1536 start, where a modal form goes into a popup dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidHost;
using Renvaren.Tests.List;
using Renvaren.UI;
using Renvaren.UI.MonoDroid;
using Xunit;
using BaseForm = Renvaren.UI.MonoDroid.BaseForm;
using FormFactory = Renvaren.UI.MonoDroid.FormFactory;

namespace Renvaren.Tests.Start
{
	/// <summary>The form's shell on the running start: message boxes, progress, please-wait, toasts, tabs and popups, as the app calls them.</summary>
	public class ShellTests : IDisposable
	{
		readonly BaseActivity activity = (BaseActivity)AppHost.Start();

		public void Dispose() => AppHost.Stop(activity);

		/// <summary>
		/// The decor view is the root of the activity's view tree, and every search here starts
		/// from it.
		/// </summary>
		View Window => activity.Window.DecorView;

		IEnumerable<TextView> Shown(string text) => Screen.Tree(Window).OfType<TextView>().Where(v => v.Text == text && v.IsShown);

		[Fact]
		public void MessageBoxHandsTheTappedButtonToTheCallback()
		{
			var chosen = new List<int>();
			// The callback receives the index of the tapped button among the button texts, so
			// tapping No, the second, yields 1.
			FormFactory.MainForm.MessageBox(chosen.Add, "Delete?", false, null, "Yes", "No");
			AppHost.Run(activity);
			var no = Shown("No").Single();
			Screen.Tap(activity, no, no.Width / 2, no.Height / 2);
			Assert.Equal(new[] { 1 }, chosen);
			// The dialog closes after the tap, so its message is no longer shown.
			Assert.Empty(Shown("Delete?"));
		}

		[Fact]
		public void ProgressDialogShowsTheProgressUntilDisposed()
		{
			var progress = FormFactory.MainForm.ShowProgress("Synchronizing", false);
			// The two strings become the lines under the title, and 60 is the position of the bar.
			progress.Progress(new[] { "Accounts", "12 of 20" }, 60);
			AppHost.Run(activity);
			// Skip(1) drops the first text drawn, and the rest must be the title followed by the
			// two lines, in that order.
			Assert.Equal(new[] { "Synchronizing", "Accounts", "12 of 20" }, Screen.Drawn(activity).Skip(1));
			Assert.Equal(60, Screen.Tree(Window).OfType<ProgressBar>().Single().Progress);

			progress.Dispose();
			AppHost.Run(activity);
			Assert.Empty(Shown("Synchronizing"));
		}

		[Fact]
		public void PleaseWaitCoversTheFormUntilDisposed()
		{
			var form = FormFactory.MainForm;
			var wait = form.ShowPleaseWait("Loading");
			AppHost.Run(activity);
			Assert.Contains("Loading", Screen.Drawn(activity));
			Assert.False(form.Enabled);
			// The please-wait view is exactly as tall as the form, so it covers the form from top
			// to bottom.
			Assert.Equal(form.Height, Screen.Tree(form).OfType<PleaseWaitView>().Single().Height);

			wait.Dispose();
			AppHost.Run(activity);
			Assert.Empty(Shown("Loading"));
			Assert.True(form.Enabled);
		}

		[Fact]
		public void ToastShowsForItsTimeAndATapReachesItsHandler()
		{
			// The static FormFactory call shows the toast as a popup window whose first child
			// holds the text.
			Renvaren.UI.FormFactory.ShowToastInfo("Saved", null);
			AppHost.Run(activity);
			var toast = PopupWindow.Showing.Last();
			Assert.Equal("Saved", ((TextView)((ViewGroup)toast.ContentView).GetChildAt(0)).Text);
			// The toast's bottom edge sits 128 pixels above the bottom of the screen, because Y
			// plus the content height equals AppHost.Height minus 128.
			Assert.Equal(AppHost.Height - 128, toast.Y + toast.ContentView.Height);
			// After 3500 of host time the toast has timed out and is no longer showing.
			AppHost.Run(activity, 3500);
			Assert.DoesNotContain(toast, PopupWindow.Showing);

			object tapped = null;
			// This overload hands the last argument, here order, to the tap handler, and the tap
			// also closes the toast.
			AppForm.Instance.ShowToastInfo("Open?", 0, null, c => tapped = c, "order");
			toast = PopupWindow.Showing.Last();
			toast.ContentView.PerformClick();
			Assert.Equal("order", tapped);
			Assert.DoesNotContain(toast, PopupWindow.Showing);
		}

		[Fact]
		public void TabBarSwitchesTheFormsViewAndMoreOffersTheTabsThatDontFit()
		{
			// Seven list views do not fit the tab bar: four get tabs and the other three sit
			// behind More.
			var form = (BaseForm)Renvaren.UI.FormFactory.Create();
			form.Caption = "Account";
			var views = Enumerable.Range(0, 7).Select(i => (View)form.CreateView(typeof(IListView), "List " + i, "List " + i)).ToArray();
			for (int i = 0; i < views.Length; i++)
				form.InsertView(i, views[i]);
			form.EndCreate();
			form.Show();
			AppHost.Run(activity);
			// Skip(2) drops the two texts drawn before the tab labels, so the labels and More are
			// compared alone.
			Assert.Equal(new[] { "List 0", "List 1", "List 2", "List 3", "More" }, Screen.Drawn(activity).Skip(2));
			var tabs = form.TabBar.Items;
			Screen.Tap(activity, tabs[2], tabs[2].Width / 2, tabs[2].Height / 2);
			Assert.Equal(2, form.SelectedViewIndex);
			Assert.True(views[2].IsShown && !views[0].IsShown);

			// More is the last view in the tab bar's tree. Its list holds views 4 to 6, so the
			// third row selects view 6.
			var more = Screen.Tree(form.TabBar).Last();
			Screen.Tap(activity, more, more.Width / 2, more.Height / 2);
			// Rows are found by type name, and only the shown ones count, which leaves just the
			// More list's three entries.
			var rows = Screen.Tree(Window).Where(v => v.GetType().Name == "TemplateRowView" && v.IsShown).ToList();
			Assert.Equal(3, rows.Count);
			Screen.Tap(activity, rows[2], rows[2].Width / 2, rows[2].Height / 2);
			Assert.Equal(6, form.SelectedViewIndex);
			Assert.True(views[6].IsShown && !views[2].IsShown);
			// The newly selected view's name is the last text drawn.
			Assert.Equal("List 6", Screen.Drawn(activity).Last());
		}

		[Fact]
		public void TheFilterPickersValuesDrawInAVisibleColour()
		{
			// One filter with two values and the first one selected, so Closed is the value that
			// is drawn unselected in the picker.
			var status = new FilterItem("Status", new Dictionary<string, object> { { "Open", 1 }, { "Closed", 2 } }) { SelectedIndex = 0 };
			Screen.Show<IFilterListView>(activity, (form, l) => { l.FilterGroup = new FilterGroup(); l.FilterGroup.Filters.Add(status); });
			var title = Screen.Tree(Window).OfType<NavigationBar>().Last();
			// Tapping the navigation bar's title opens the filter picker.
			Screen.Tap(activity, title, title.Width / 2, title.Height / 2);
			using var bitmap = Bitmap.CreateBitmap(AppHost.Width, AppHost.Height, Bitmap.Config.Argb8888);
			// Setting TextLog makes the canvas record each drawn text with its position, and it is
			// set back to null right after the draw.
			Canvas.TextLog = new List<(string, float, float)>();
			Window.Draw(new Canvas(bitmap));
			var (_, x, y) = Canvas.TextLog.Single(t => t.Text == "Closed");
			Canvas.TextLog = null;
			// Scans a block 60 pixels wide and 20 rows high, starting at the text's x and just
			// above its y, going upward. The column is i % 60 and the row is i / 60, so i = 125
			// checks x + 5 at y - 3. A single pixel with a red component below 128 is enough.
			Assert.Contains(Enumerable.Range(0, 60 * 20), i => Color.GetRedComponent(bitmap.GetPixel((int)x + i % 60, (int)y - 1 - i / 60)) < 128);
		}

		[Fact]
		public void LongPressOnADisabledTextOffersCopy()
		{
			var form = (BaseForm)Renvaren.UI.FormFactory.Create();
			var detail = (IDetailView)form.CreateView(typeof(IDetailView), "Detail", "Detail");
			form.InsertView(0, detail);
			form.EndCreate();
			form.Show();
			var name = (IDetailItemTextBox)detail.CreateItem(typeof(IDetailItemTextBox));
			name.Name = name.DataMember = "Name";
			detail.InsertItem(-1, name, null);
			detail.DataSource = new Detail.DetailFormTests.Account { Name = "Acme" };
			name.IsEnabled = false;
			AppHost.Run(activity);

			var at = new int[2];
			((View)name).GetLocationInWindow(at);
			// Down and Up share the down time, and 1000 of host time passes between them, so the
			// touch counts as a long press rather than a tap.
			long down = SystemClock.UptimeMillis();
			// The touch lands 50 pixels right of and 20 pixels below the text box's top-left
			// corner, in window coordinates.
			Window.DispatchTouchEvent(MotionEvent.Obtain(down, down, MotionEventActions.Down, at[0] + 50, at[1] + 20, 0));
			AppHost.Run(activity, 1000);
			Window.DispatchTouchEvent(MotionEvent.Obtain(down, SystemClock.UptimeMillis(), MotionEventActions.Up, at[0] + 50, at[1] + 20, 0));
			var popup = PopupWindow.Showing.Last();
			var copy = (Button)((ViewGroup)popup.ContentView).GetChildAt(0);
			Assert.Equal("Copy", copy.Text);
			copy.PerformClick();
			Assert.DoesNotContain(popup, PopupWindow.Showing);
			// Copy puts the box's bound value, Acme from the data source, on the clipboard and
			// closes the popup.
			Assert.Equal("Acme", ((ClipboardManager)activity.GetSystemService(Context.ClipboardService)).PrimaryClip.GetItemAt(0).Text);
		}
	}

	/// <summary>The start on a tablet, where the app form has more panels and a modal form shows in a popup dialog.</summary>
	public class TabletShellTests : IDisposable
	{
		/// <summary>
		/// A 2048 by 1536 start, so form widths can be compared against the full screen width.
		/// </summary>
		readonly BaseActivity activity = (BaseActivity)AppHost.Start(2048, 1536);

		public void Dispose() => AppHost.Stop(activity);

		[Fact]
		public void AFormWithItsDefaultPlacementTakesTheWholeWidthAndBackClosesIt()
		{
			var form = (BaseForm)Renvaren.UI.FormFactory.Create();
			form.Caption = "Account";
			form.Show();
			AppHost.Run(activity);
			// With the default placement, the form spans the whole 2048 pixels.
			Assert.True(form.IsShown && form.Width == 2048);

			activity.OnBackPressed();
			AppHost.Run(activity);
			Assert.Null(form.Parent);
			Assert.True(FormFactory.MainForm.IsShown);
		}

		[Fact]
		public void ModalFormShowsInAPopupDialogThatBackCloses()
		{
			var form = (BaseForm)Renvaren.UI.FormFactory.Create();
			form.Caption = "Note";
			form.InsertView(0, form.CreateView(typeof(IListView), "Notes", "Notes"));
			form.EndCreate();
			int closed = 0;
			form.FormClosed += (s, e) => closed++;
			form.ShowModal(FormFactory.MainForm);
			AppHost.Run(activity);
			// On this start the modal form is narrower than the screen and sits inside the current
			// popup, while the main form stays shown.
			Assert.True(form.IsShown && form.Width < 2048 && Screen.Tree(BaseWindow.CurrentPopup).Contains(form));
			Assert.True(FormFactory.MainForm.IsShown);

			activity.OnBackPressed();
			AppHost.Run(activity);
			// Back raises FormClosed once, detaches the form and leaves no popup open.
			Assert.Equal(1, closed);
			Assert.Null(form.Parent);
			Assert.Null(BaseWindow.CurrentPopup);
		}
	}
}

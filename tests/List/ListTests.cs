/*
 * Drives the app's list views through the host window as a user would. Screen flattens the view
 * tree, sends taps and vertical drags through the decor view, draws frames so scrollers advance,
 * and records drawn text through the static Canvas.TextLog, sorted top to bottom. ListTests binds
 * a three-account source, or other sources, to the list that the first form already shows, or to a
 * new form built by Screen.Show. It then checks rows, selection, editing, filtering,
 * pull-to-refresh, chunked reading and the empty state. Row converts a 40 dp row into pixels for
 * touch positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidHost;
using Renvaren.UI;
using Renvaren.UI.MonoDroid;
using Xunit;
using BaseForm = Renvaren.UI.MonoDroid.BaseForm;
using FormFactory = Renvaren.UI.MonoDroid.FormFactory;

namespace Renvaren.Tests.List
{
	/// <summary>What the user does on the running start's screen: taps, drags, and what is drawn.</summary>
	static class Screen
	{
		/// <summary>
		/// Pre-order: the view itself, then each child's subtree in child order.
		/// </summary>
		public static IEnumerable<View> Tree(View view) =>
			new[] { view }.Concat(view is ViewGroup g ? Enumerable.Range(0, g.ChildCount).SelectMany(i => Tree(g.GetChildAt(i))) : Enumerable.Empty<View>());

		/// <summary>A finger moved from (x, y0) to (x, y1) of the view in ten steps and lifted; a tap when y0 == y1.</summary>
		public static void Touch(BaseActivity activity, View view, float x, float y0, float y1)
		{
			var at = new int[2];
			view.GetLocationInWindow(at);
			var decor = activity.Window.DecorView;
			// Every event of the gesture shares this down time, so the window treats them as one
			// gesture.
			long down = SystemClock.UptimeMillis();
			decor.DispatchTouchEvent(MotionEvent.Obtain(down, down, MotionEventActions.Down, at[0] + x, at[1] + y0, 0));
			// When y0 equals y1 no Move is sent, which makes the gesture a tap. Otherwise there
			// are ten equal steps, so 100 to 700 moves 60 pixels per step, with 16 ms of looper
			// time between them.
			for (int i = 1; i <= 10 && y0 != y1; i++)
			{
				AppHost.Run(activity, 16);
				decor.DispatchTouchEvent(MotionEvent.Obtain(down, SystemClock.UptimeMillis(), MotionEventActions.Move, at[0] + x, at[1] + y0 + (y1 - y0) * i / 10, 0));
			}
			AppHost.Run(activity, 32);
			decor.DispatchTouchEvent(MotionEvent.Obtain(down, SystemClock.UptimeMillis(), MotionEventActions.Up, at[0] + x, at[1] + y1, 0));
			AppHost.Run(activity);
		}

		public static void Tap(BaseActivity activity, View view, float x, float y) => Touch(activity, view, x, y, y);

		/// <summary>Frames in which the window is drawn, as Android draws a dirty window: scrollers move on as they are drawn.</summary>
		public static void Frames(BaseActivity activity, int millis)
		{
			// One draw every 16 ms. For 500 ms, t runs 0, 16, ..., 496, which makes 32 frames.
			for (int t = 0; t < millis; t += 16)
			{
				AppHost.Run(activity, 16);
				// A canvas without a bitmap is enough because only the drawing pass is needed, not
				// its pixels.
				activity.Window.DecorView.Draw(new Canvas());
			}
		}

		/// <summary>The texts drawn in the window, from the top down.</summary>
		public static List<string> Drawn(BaseActivity activity)
		{
			// TextLog is static. While it is set, each drawn text is logged with its position, and
			// it is reset to null afterwards so later draws stop logging.
			Canvas.TextLog = new List<(string, float, float)>();
			using (var bitmap = Bitmap.CreateBitmap(AppHost.Width, AppHost.Height, Bitmap.Config.Argb8888))
				activity.Window.DecorView.Draw(new Canvas(bitmap));
			// Sorting by y reads the texts from the top down. OrderBy is stable, so texts on the
			// same line keep their drawing order.
			var drawn = Canvas.TextLog.OrderBy(t => t.Y).Select(t => t.Text).ToList();
			Canvas.TextLog = null;
			return drawn;
		}

		/// <summary>A new form holding one view of the type made by BaseForm.CreateView, set up as the app does before EndCreate, then shown.</summary>
		public static T Show<T>(BaseActivity activity, Action<BaseForm, T> setup)
		{
			var form = (BaseForm)Renvaren.UI.FormFactory.Create();
			form.Caption = "Accounts";
			var view = (T)form.CreateView(typeof(T), "Accounts", "Accounts");
			// Setup runs before InsertView and EndCreate, when the app configures its views.
			setup(form, view);
			form.InsertView(0, view);
			form.EndCreate();
			form.Show();
			AppHost.Run(activity);
			return view;
		}
	}

	public class ListTests : IDisposable
	{
		public class Account
		{
			public string Name { get; set; }
		}

		/// <summary>
		/// Names is intersected with the drawn texts to pick the account names out of everything
		/// else the window draws.
		/// </summary>
		static readonly Account[] Accounts = { new Account { Name = "Alice" }, new Account { Name = "Bob" }, new Account { Name = "Carol" } };
		static readonly string[] Names = Accounts.Select(a => a.Name).ToArray();

		readonly BaseActivity activity = (BaseActivity)AppHost.Start();

		public void Dispose() => AppHost.Stop(activity);

		/// <summary>A row template of 40 dp with one cell bound to Name, as the app sets up a list.</summary>
		static void Template(IListView list, ListCellKind kind = ListCellKind.Text)
		{
			// AddTemplate returns the new template's index, which AddCell then adds the Name cell
			// to.
			int template = list.AddTemplate("row", -1, 320, 40, 0);
			list.AddCell(template, kind, "name", false, "Name", new[] { 8, 4, 200, 32 }, ListCellAnchor.Left, null);
		}

		/// <summary>The start's first form's list, bound to the data.</summary>
		IListView MainList(object data, ListCellKind kind = ListCellKind.Text)
		{
			// The start's first form already shows a list as its selected view, so these tests
			// reuse it instead of building a form.
			var list = (IListView)FormFactory.MainForm.SelectedView;
			Template(list, kind);
			list.DataSource = data;
			AppHost.Run(activity);
			return list;
		}

		const int Row = 80;	// 40 dp at the host's density of 2

		[Fact]
		public void ListDrawsARowForEachItemWithItsText()
		{
			var list = MainList(Accounts.ToList());
			// One child view per item: three rows for three accounts.
			Assert.Equal(3, ((ViewGroup)list).ChildCount);
			Assert.Equal(new[] { "Alice", "Bob", "Carol" }, Screen.Drawn(activity).Intersect(Names));
		}

		[Fact]
		public void AStyledCellDrawsItsTextAndItsBackgroundWhereTheStyleSays()
		{
			var list = (IListView)FormFactory.MainForm.SelectedView;
			var style = new ListCellStyle { FontSize = 32, FontWeight = FontWeight.Bold, ForeColor = Color.Black.ToArgb(), BackColor = Color.Red.ToArgb(), BackgroundStyle = ListCellBackgroundStyle.ContentOnly, HorizontalAlignment = ContentAlignment.Far };
			list.AddCell(list.AddTemplate("row", -1, 320, 40, 0), ListCellKind.Text, "name", false, "Name", new[] { 8, 4, 200, 32 }, ListCellAnchor.Left, style);
			list.DataSource = Accounts.ToList();
			AppHost.Run(activity);
			var at = new int[2];
			((View)list).GetLocationInWindow(at);
			using (var bitmap = Bitmap.CreateBitmap(AppHost.Width, AppHost.Height, Bitmap.Config.Argb8888))
			using (var bold = new Paint { TextSize = 32, FakeBoldText = true })
			{
				activity.Window.DecorView.Draw(new Canvas(bitmap));
				// the text-only background is as wide as the bold text
				var red = (from y in Enumerable.Range(at[1], Row) from x in Enumerable.Range(0, AppHost.Width) where bitmap.GetPixel(x, y) == Color.Red.ToArgb() select x).ToList();
				bold.SetTypeface(Renvaren.UI.MonoDroid.FontFactory.GetDefault(TypefaceStyle.Bold));
				// The background has to be as wide as the bold text, within one pixel.
				Assert.InRange(red.Max() - red.Min() + 1 - bold.MeasureText("Alice"), -1, 1);

				// below API 23 the line is aligned by hand: a text that fits ends where its background ends
				Build.VERSION.SdkInt = BuildVersionCodes.Lollipop;
				Canvas.TextLog = new List<(string, float, float)>();
				activity.Window.DecorView.Draw(new Canvas(bitmap));
				var alice = Canvas.TextLog.First(t => t.Text == "Alice");
				Canvas.TextLog = null;
				// The text's right edge, its x plus its width, has to land within a pixel of the
				// background's right edge.
				Assert.InRange(alice.X + bold.MeasureText("Alice") - (red.Max() + 1), -1, 1);
			}
		}

		[Fact]
		public void TappingARowSelectsItAndRaisesRowClick()
		{
			var list = MainList(Accounts.ToList());
			int clicked = -1;
			list.RowClick += (s, e) => clicked = list.SelectedIndex;
			// y 120, which is 80 + 40, is the middle of the second row, so the tap selects index
			// 1.
			Screen.Tap(activity, (View)list, 300, Row + Row / 2);
			Assert.Equal(1, clicked);
			Assert.Same(Accounts[1], list.GetItemValue(list.SelectedIndex));
		}

		[Fact]
		public void EditingACellRaisesStartAndFinishForItsRow()
		{
			var accounts = new System.ComponentModel.BindingList<Account>(Accounts.ToList());
			var list = MainList(accounts, ListCellKind.Text | ListCellKind.Editable);
			EditingStartEventArgs start = null;
			EditingFinishEventArgs finish = null;
			list.EditingStart += (s, e) =>
			{
				start = e;
				// CancelRowSelect keeps the tap from selecting the row, so the handler starts a
				// text edit instead.
				e.CancelRowSelect = true;
				list.StartTextEdit(e.Row, e.Cell, ((Account)list.GetItemValue(e.Row)).Name, 40);
			};
			list.EditingFinish += (s, e) => finish = e;
			// x 40 lies inside the cell, and y 200, which is 2 × 80 + 40, is the middle of the
			// third row.
			Screen.Tap(activity, (View)list, 40, 2 * Row + Row / 2);
			Assert.Equal((2, 0), (start.Row, start.Cell));

			var editor = Screen.Tree((View)list).OfType<EditText>().Single();
			Assert.True(editor.IsFocused);
			editor.Text = "Caroline";
			// Running the editor's own IME action ends the edit and raises EditingFinish.
			editor.OnEditorAction(editor.ImeOptions);
			Assert.Equal((2, 0, "Caroline"), (finish.Row, finish.Cell, finish.EditValue));

			list.StartTextEdit(2, 0, "Carol", 40);
			// Removing the first item while row 2 is being edited moves that item to row 1, and
			// the finish event reports the new row.
			accounts.RemoveAt(0);
			editor = Screen.Tree((View)list).OfType<EditText>().Single();
			editor.OnEditorAction(editor.ImeOptions);
			Assert.Equal((1, "Carol"), (finish.Row, finish.EditValue));
		}

		[Fact]
		public void AnEditableCellOfTheSelectedRowStartsEditing()
		{
			var list = (IListView)FormFactory.MainForm.SelectedView;
			Template(list, ListCellKind.Text | ListCellKind.Editable);
			list.SelectedTemplateIndex = list.AddTemplate("selected", 0, 320, 40, 0);
			list.DataSource = Accounts.ToList();
			list.SetSelectedIndex(1, true);
			AppHost.Run(activity);
			EditingStartEventArgs start = null;
			list.EditingStart += (s, e) => start = e;
			// Tapping the row that is already selected, index 1, starts editing its cell.
			Screen.Tap(activity, (View)list, 40, Row + Row / 2);
			Assert.Equal((1, 0), (start.Row, start.Cell));
		}

		[Fact]
		public void AListRowDrawsItsBoundInnerListAlsoWhenSelected()
		{
			var list = (IListView)FormFactory.MainForm.SelectedView;
			Template(list);
			list.AddTemplate("selected", 0, 320, 40, 0);
			// Inner rows come from each item's Value, here the list of accounts in the pair.
			list.TemplateIndex = list.AddListTemplate("team", 320, 40, 0, 0, new[] { 0, 0, 0, 0 }, 0, "Value");
			list.SelectedTemplateIndex = list.AddTemplate("team selected", list.TemplateIndex, 320, 40, 0);
			list.DataSource = new[] { KeyValuePair.Create("Team", Accounts.ToList()) };
			AppHost.Run(activity);
			Assert.Contains("Alice", Screen.Drawn(activity));
			// Selecting the row switches it to the selected template, which still has to draw the
			// inner list.
			list.SetSelectedIndex(0, true);
			AppHost.Run(activity);
			Assert.Contains("Alice", Screen.Drawn(activity));
		}

		[Fact]
		public void SearchTextFiltersTheRows()
		{
			var list = Screen.Show<IFilterListView>(activity, (form, l) => { Template(l); l.DataSource = Accounts.ToList(); });
			// The handler rebinds with a case-insensitive match. "ol" matches only the third name.
			list.FilterChanged += (s, e) => list.DataSource = Accounts.Where(a => a.Name.Contains(list.FilterText, StringComparison.OrdinalIgnoreCase)).ToList();
			// Setting the search bar's text stands for typing into it.
			Screen.Tree((View)list).OfType<SearchBar>().Single().Text = "ol";
			AppHost.Run(activity);
			Assert.Equal("ol", list.FilterText);
			Assert.Equal(new[] { "Carol" }, Screen.Drawn(activity).Intersect(Names));
		}

		[Fact]
		public void FilterPickerFromTheTitleChangesTheFilterGroup()
		{
			var status = new FilterItem("Status", new Dictionary<string, object> { { "Open", 1 }, { "Closed", 2 } }) { SelectedIndex = 0 };
			var list = Screen.Show<IFilterListView>(activity, (form, l) => { l.FilterGroup = new FilterGroup(); l.FilterGroup.Filters.Add(status); });
			FilterChangedEventArgs changed = null;
			list.FilterChanged += (s, e) => changed = e;
			// The form's title is the last NavigationBar in the tree. Tapping it opens the filter
			// picker.
			var title = Screen.Tree(activity.Window.DecorView).OfType<NavigationBar>().Last();
			Screen.Tap(activity, title, title.Width / 2, title.Height / 2);
			Assert.Contains("Closed", Screen.Drawn(activity));

			// Rows are matched by type name. The last one in the tree is the picker's last option.
			var closed = Screen.Tree(activity.Window.DecorView).Last(v => v.GetType().Name == "TemplateRowView");
			Screen.Tap(activity, closed, closed.Width / 2, closed.Height / 2);
			Assert.Equal(1, status.SelectedIndex);
			Assert.Equal("Closed", status.SelectedText);
			Assert.NotNull(changed);
			Assert.DoesNotContain("Open", Screen.Drawn(activity));

			// In multi-select, a tap only marks an option. OK applies the choice and closes the
			// picker.
			status.IsMultiSelect = true;
			Screen.Tap(activity, title, title.Width / 2, title.Height / 2);
			closed = Screen.Tree(activity.Window.DecorView).Last(v => v.GetType().Name == "TemplateRowView");
			Screen.Tap(activity, closed, closed.Width / 2, closed.Height / 2);
			var ok = Screen.Tree(activity.Window.DecorView).OfType<TextView>().Last(v => v.Text == "OK");
			Assert.True(ok.IsShown);
			Screen.Tap(activity, ok, ok.Width / 2, ok.Height / 2);
			Assert.Equal(new[] { 1 }, status.SelectedItems);
			Assert.False(ok.IsShown);
		}

		[Fact]
		public void PullingTheListDownRefreshesIt()
		{
			var list = MainList(Accounts.ToList());
			var refresh = (IPullToRefresh)list;
			refresh.RefreshCaption = "Pull to refresh";
			int pulled = 0;
			refresh.PulledToRefresh += (s, e) => pulled++;
			// A drag from y 100 to y 700 pulls the list down far enough to raise PulledToRefresh
			// once.
			Screen.Touch(activity, (View)list, 300, 100, 700);
			Assert.Equal(1, pulled);
			Assert.True(refresh.IsRefreshAnimating);
			var spinner = Screen.Tree((View)list).OfType<Renvaren.UI.MonoDroid.Controls.CircleImageView>().Single();
			Assert.True(spinner.IsShown && spinner.Top > 0);

			// Turning the animation off hides the spinner after the looper runs.
			refresh.IsRefreshAnimating = false;
			AppHost.Run(activity);
			Assert.False(spinner.IsShown);
		}

		[Fact]
		public void TheSourceIsReadInChunksAsItsRowsAreReached()
		{
			int read = 0;
			// A lazy source that counts the items read so far and ends after 200.
			IEnumerable<Account> Source()
			{
				while (read < 200)
					yield return new Account { Name = "Account " + read++ };
			}
			var list = MainList(Source());
			int moreNeeded = 0;
			list.MoreDataNeeded += (s, e) => moreNeeded++;
			// Binding reads only the first 20 items.
			Assert.Equal(20, read);

			// Selecting item 150 makes the list read on, raising MoreDataNeeded. It reads past 150
			// without reading the whole source.
			list.SetSelectedIndex(150, true);
			AppHost.Run(activity);
			Assert.InRange(read, 151, 199);
			Assert.True(moreNeeded > 0);
			// The selected row is scrolled into view as the lowest text drawn.
			Assert.Equal("Account 150", Screen.Drawn(activity).Last());
			Assert.Equal(150, list.SelectedIndex);
		}

		[Fact]
		public void AnEditEndsWithThePickedValueOrWithoutEventForAnUnreadableNumber()
		{
			var list = MainList(Accounts.ToList(), ListCellKind.Text | ListCellKind.Editable);
			var finished = new List<object>();
			list.EditingFinish += (s, e) => finished.Add(e.EditValue);
			list.EditingStart += (s, e) => e.CancelRowSelect = true;

			// A numeric edit of 5 in the range 0 to 100. "x" cannot be read as a number, so the
			// edit ends without EditingFinish.
			list.StartNumericEdit(0, 0, 5m, 0m, 100m, 0);
			var number = Screen.Tree((View)list).OfType<EditText>().Single();
			number.Text = "x";
			number.OnEditorAction(number.ImeOptions);
			Assert.Empty(finished);

			list.StartComboEdit(1, 0, "Open", new[] { "Open", "Won", "Lost" }, null, null);
			AppHost.Run(activity);
			var picker = Screen.Tree(activity.Window.DecorView).OfType<Renvaren.UI.MonoDroid.UltimateList.ComboPicker>().Single();
			// A fifth of the picker's height below its centre lies the option after the current
			// one. The frames that follow let the wheel settle.
			Screen.Tap(activity, picker, picker.Width / 2, picker.Height / 2 + picker.Height / 5);
			Screen.Frames(activity, 500);
			// A tap near the window's bottom-left corner, outside the picker, closes it and
			// finishes the edit with the picked value.
			Screen.Tap(activity, activity.Window.DecorView, 10, AppHost.Height - 10);
			Assert.Equal(new object[] { "Won" }, finished);

			// With no options and no current value, closing finishes the edit with null.
			list.StartComboEdit(2, 0, null, new string[0], null, null);
			AppHost.Run(activity);
			Screen.Tap(activity, activity.Window.DecorView, 10, AppHost.Height - 10);
			Assert.Equal(new object[] { "Won", null }, finished);
		}

		[Fact]
		public void AnEmptySourceShowsTheEmptyTextAndTakesItsClick()
		{
			var list = (IListView)FormFactory.MainForm.SelectedView;
			list.GetEmptyListText = l => "No accounts";
			int clicks = 0;
			list.EmptyListClick += (s, e) => clicks++;
			list.DataSource = new List<Account>();
			AppHost.Run(activity);
			// An empty source makes no row views.
			Assert.Equal(0, ((ViewGroup)list).ChildCount);
			Assert.Contains("No accounts", Screen.Drawn(activity));
			// A tap anywhere in the empty list raises EmptyListClick.
			Screen.Tap(activity, (View)list, 300, 300);
			Assert.Equal(1, clicks);
		}
	}
}

/*
 * Tests how the layout containers place their child views inside a running host activity. The
 * containers covered are the grid, the splitter, the flip view, the flexible grid, the dropdown
 * window and the popup dialog. Each test builds a form through Screen.Show with a setup callback.
 * After any later change it pumps the activity with AppHost.Run, so layout has finished before
 * view bounds are read. Expected bounds are computed from the host's width and the content height
 * below Top.
 */
using System;
using System.Drawing;
using System.Linq;
using Android.Views;
using AndroidHost;
using Renvaren.Tests.List;
using Renvaren.UI;
using Renvaren.UI.MonoDroid;
using Xunit;
using ScrollView = Renvaren.UI.MonoDroid.ScrollView;

namespace Renvaren.Tests.Layout
{
	public class LayoutTests : IDisposable
	{
		/// <summary>
		/// Starts a new activity for every fact, since xUnit creates one instance of the class per
		/// test; Dispose stops it again.
		/// </summary>
		readonly BaseActivity activity = (BaseActivity)AppHost.Start();

		public void Dispose() => AppHost.Stop(activity);

		/// <summary>
		/// Height is the content area's height, and the expected bounds below are measured from it.
		/// Changing Top therefore changes what every assertion expects.
		/// </summary>
		const int Top = 96, Width = AppHost.Width, Height = AppHost.Height - Top;	// below the title bar

		[Fact]
		public void GridLaysOutViewsInTheirCells()
		{
			View first = null, second = null;
			Screen.Show<IGridView>(activity, (form, g) =>
			{
				g.Columns = 2;
				g.Rows = 2;
				g.InsertView(0, 0, 1, 1, first = (View)form.CreateView(typeof(IListView), "Contacts", "Contacts"));
				g.InsertView(1, 1, 1, 1, second = (View)form.CreateView(typeof(IListView), "Orders", "Orders"));
			});
			// The grid wraps each inserted view in a cell view, so the cells' bounds are read from
			// the views' parents.
			var cells = new[] { (View)first.Parent, (View)second.Parent };
			// The first cell is one pixel short of half the width and half the height, leaving a
			// one-pixel line before the second cell. For example, with Width 480 the first cell is
			// 239 wide and the second starts at x 240.
			Assert.Equal(new Rectangle(0, 0, Width / 2 - 1, Height / 2 - 1), new Rectangle(cells[0].Left, cells[0].Top, cells[0].Width, cells[0].Height));
			Assert.Equal(new Rectangle(Width / 2, Height / 2, Width / 2, Height / 2), new Rectangle(cells[1].Left, cells[1].Top, cells[1].Width, cells[1].Height));
			// The list's Bottom equals the cell's height, so it fills its cell from the cell's
			// top.
			Assert.True(first.IsShown && second.IsShown && first.Bottom == cells[0].Height);
		}

		[Fact]
		public void SplitterPlacesTwoViewsAtItsSplit()
		{
			View first = null, second = null, third = null;
			var splitter = Screen.Show<ISplitterView>(activity, (form, s) =>
			{
				s.InsertView(true, (IView)(first = (View)form.CreateView(typeof(IListView), "Contacts", "Contacts")));
				s.InsertView(false, (IView)(second = (View)form.CreateView(typeof(IListView), "Orders", "Orders")));
				third = (View)form.CreateView(typeof(IListView), "Notes", "Notes");
			});
			// The split is changed after the form is shown, so the activity must run again before
			// the bounds reflect it.
			splitter.RelativeSplitPosition = 0.25;
			AppHost.Run(activity);
			Assert.Equal((0, Height / 4), (first.Top, first.Bottom));
			// The second pane starts one pixel below the first pane's bottom; that pixel is the
			// gap between the panes.
			Assert.Equal((Height / 4 + 1, Height), (second.Top, second.Bottom));
			Assert.Same(first, splitter[0]);

			// With the second pane collapsed, the first pane takes the whole content height.
			splitter.IsSecondCollapsed = true;
			AppHost.Run(activity);
			Assert.Equal((0, Height), (first.Top, first.Bottom));
			// Inserting on the first side again replaces its view: the old one loses its parent.
			// The new one fills the full height because the second pane stays collapsed.
			splitter.InsertView(true, (IView)third);
			AppHost.Run(activity);
			Assert.True(first.Parent == null && third.IsShown && third.Bottom == Height);
		}

		[Fact]
		public void FlipViewSelectsAPage()
		{
			View first = null, second = null;
			var flip = Screen.Show<IFlipView>(activity, (form, f) =>
			{
				f.InsertView(0, first = (View)form.CreateView(typeof(IListView), "Contacts", "Contacts"));
				f.InsertView(1, second = (View)form.CreateView(typeof(IListView), "Orders", "Orders"));
			});
			// The page inserted at index 0 is selected at first, and only the selected page is
			// shown.
			Assert.Equal(0, flip.SelectedViewIndex);
			Assert.True(first.IsShown && !second.IsShown);

			flip.SelectView(1, true);
			AppHost.Run(activity);
			Assert.Equal(1, flip.SelectedViewIndex);
			Assert.True(second.IsShown && !first.IsShown && second.Width == Width);

			var third = new Android.Widget.TextView(activity) { Text = "Notes" };
			var fourth = new Android.Widget.TextView(activity) { Text = "Files" };
			// Inserting a page before the selected one moves the selection from index 1 to 2, so
			// the same page stays selected and shown.
			flip.InsertView(0, third);
			AppHost.Run(activity);
			Assert.Equal(2, flip.SelectedViewIndex);
			Assert.True(second.IsShown && !third.IsShown);
			// Inserting at the selected index 2 makes the new view the shown page there. The
			// previously selected page is no longer shown.
			flip.InsertView(2, fourth);
			AppHost.Run(activity);
			Assert.True(fourth.IsShown && !second.IsShown && flip.SelectedViewIndex == 2);
		}

		[Fact]
		public void FlexibleGridPanelInsertedWithLogicalRowsSpansAsManyAsInsertView()
		{
			View first = null, second = null;
			Screen.Show<IFlexiGridView>(activity, (form, g) =>
			{
				g.IsFlexible = true;
				g.MaxColumns = 1;
				g.InsertAt(0, (IView)(first = (View)form.CreateView(typeof(IDocumentView), "Photos", "Photos")), 1, false, GridUnit.Logical(2));
				g.InsertView(0, 1, 1, 2, second = (View)form.CreateView(typeof(IDocumentView), "Notes", "Notes"));
			});
			// A panel given a logical height of 2 through InsertAt must end up exactly as tall as
			// a panel inserted with a row span of 2.
			Assert.Equal(second.Height, first.Height);
		}

		[Fact]
		public void DropdownWindowShowsItsContentAndButtonsEachTimeItShows()
		{
			var content = new Android.Widget.TextView(activity) { Text = "Status" };
			var dropdown = new DropdownWindow(activity);
			dropdown.SetContentView(content);
			var ok = dropdown.AddButton("OK");
			// Showing and dismissing twice checks that the content and the button are still
			// attached and shown after a dismiss.
			for (int shown = 0; shown < 2; shown++)
			{
				dropdown.Show();
				AppHost.Run(activity);
				Assert.True(content.IsShown && ok.IsShown);
				dropdown.Dismiss();
				AppHost.Run(activity);
			}
		}

		[Fact]
		public void PopupDialogMaximizedBeforeShowFillsTheWindowInsideItsBorderEachTimeItShows()
		{
			var content = new Android.Widget.TextView(activity) { Text = "Notes" };
			var dialog = new PopupDialog(activity) { Style = PopupDialog.GetDefaultStyle(activity) };
			dialog.SetContentView(content);
			dialog.AddButton("OK");
			dialog.IsMaximized = true;
			for (int shown = 0; shown < 2; shown++)
			{
				dialog.Show();
				AppHost.Run(activity);
				var main = (View)content.Parent;
				// The content's parent covers the whole host window, including the strip above
				// Top, inset by 2 pixels on each side. For example, with Width 480 it is 476 wide.
				Assert.Equal((2, 2, Width - 4, AppHost.Height - 4), (main.Left, main.Top, main.Width, main.Height));
				dialog.Dismiss();
				AppHost.Run(activity);
			}
		}

		[Fact]
		public void FlexibleGridKeepsItsTabsSelectionWhenTheSelectedPanelIsRemoved()
		{
			var views = new IView[3];
			var grid = Screen.Show<IFlexiGridView>(activity, (form, g) =>
			{
				g.IsFlexible = true;
				g.MaxColumns = 1;
				for (int i = 0; i < views.Length; i++)
					g.InsertAt(-1, views[i] = form.CreateView(typeof(IListView), "List" + i, "List " + i), 1, false, GridUnit.Logical(1));
			});
			// The flexible grid keeps a tab bar in its view tree; Single also checks that there is
			// exactly one.
			var tabs = Screen.Tree((View)grid).OfType<Renvaren.UI.MonoDroid.Forms.Tools.TabBar>().Single();
			tabs.SelectedIndex = 2;
			// Removing the selected panel, the last of three, leaves two panels, so the selection
			// moves to the new last index, 1.
			grid.RemoveView(views[2]);
			AppHost.Run(activity);
			Assert.Equal(1, tabs.SelectedIndex);
		}

		[Fact]
		public void ScrollViewScrollsToARectangle()
		{
			var grid = Screen.Show<IFlexiGridView>(activity, (form, g) =>
			{
				g.IsFlexible = true;
				g.MaxColumns = 1;
				for (int i = 0; i < 12; i++)
					g.InsertView(0, i, 1, 1, form.CreateView(typeof(IListView), "List" + i, "List " + i));
			});
			// The flexible grid view is itself the ScrollView, with the panels as its children.
			var scroll = (ScrollView)grid;
			var last = scroll.GetChildAt(11);
			// Twelve panels overflow the content height; without this there would be nothing to
			// scroll.
			Assert.True(last.Bottom > Height);
			scroll.ScrollRectToVisible(new Rectangle(last.Left, last.Top, last.Width, last.Height), false);
			AppHost.Run(activity);
			// The view scrolls only as far as needed to bring the last panel's bottom to the
			// visible bottom edge, so ScrollY is last.Bottom minus Height.
			Assert.Equal(last.Bottom - Height, scroll.ScrollY);
		}
	}
}

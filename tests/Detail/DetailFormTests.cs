/*
 * Runs the detail form in the hosted app and checks binding, editing, validation, pickers, enabled
 * state and grid layout. xUnit makes a new instance for each test, so each test gets a freshly
 * started activity and a shown form with an empty detail view; Dispose stops the activity. A test
 * adds items with Add, binds the Account with Bind, then acts as the user through Tap and Type. It
 * reads results from the item's Android views, found by walking the view tree. AppHost.Run after
 * each step lets the main looper handle layout and posted work before assertions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidHost;
using Renvaren.UI;
using Renvaren.UI.MonoDroid.NewDetailView;
using Xunit;
using BaseForm = Renvaren.UI.MonoDroid.BaseForm;

namespace Renvaren.Tests.Detail
{
	/// <summary>
	/// The detail form as the app makes it: a form from FormFactory on the running start, its detail
	/// view from BaseForm.CreateView(typeof(IDetailView)), items from the view's CreateItem, and the
	/// user's taps and typing delivered to the window.
	/// </summary>
	public class DetailFormTests : IDisposable
	{
		/// <summary>
		/// Field initializers run before the constructor body, so the activity is started before
		/// the form is made.
		/// </summary>
		readonly Activity activity = AppHost.Start();
		readonly IDetailView view;
		/// <summary>
		/// Revenue 12.5 and Kind 2 are the values the binding test expects to see as 12.50 and as
		/// the second combo option.
		/// </summary>
		readonly Account account = new Account { Name = "Acme", Revenue = 12.5m, IsActive = true, Created = new DateTime(2020, 5, 17, 9, 30, 0), Kind = 2 };

		public DetailFormTests()
		{
			var form = (BaseForm)Renvaren.UI.FormFactory.Create();
			view = (IDetailView)form.CreateView(typeof(IDetailView), "Detail", "Detail");
			form.InsertView(0, view);
			form.EndCreate();
			form.Show();
		}

		public void Dispose() => AppHost.Stop(activity);

		public class Account : INotifyPropertyChanged
		{
			string name; decimal? revenue; bool isActive; DateTime? created; int kind;
			public string Name { get => name; set => Set(ref name, value, "Name"); }
			public decimal? Revenue { get => revenue; set => Set(ref revenue, value, "Revenue"); }
			public bool IsActive { get => isActive; set => Set(ref isActive, value, "IsActive"); }
			public DateTime? Created { get => created; set => Set(ref created, value, "Created"); }
			public int Kind { get => kind; set => Set(ref kind, value, "Kind"); }
			public event PropertyChangedEventHandler PropertyChanged;
			/// <summary>
			/// Equal values are skipped, so assigning the same value raises no PropertyChanged.
			/// </summary>
			void Set<T>(ref T field, T value, string property)
			{
				if (Equals(field, value))
					return;
				field = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
			}
		}

		public class Option
		{
			public int Id { get; set; }
			public string Text { get; set; }
		}

		/// <summary>
		/// The view creates the item for the given interface type; it is bound by member name and
		/// appended at the end (-1).
		/// </summary>
		T Add<T>(string member, string label) where T : class, IDetailItem
		{
			var item = (T)view.CreateItem(typeof(T));
			item.Name = item.DataMember = member;
			item.Label = label;
			view.InsertItem(-1, item, null);
			return item;
		}

		/// <summary>
		/// Ids 1 to 3 map to Customer, Partner and Supplier, so the account's Kind 2 selects index
		/// 1.
		/// </summary>
		IDetailItemComboBox AddKind()
		{
			var kind = Add<IDetailItemComboBox>("Kind", "Kind");
			kind.ValueMember = "Id";
			kind.DisplayMember = "Text";
			kind.ListDataSource = new List<Option> { new Option { Id = 1, Text = "Customer" }, new Option { Id = 2, Text = "Partner" }, new Option { Id = 3, Text = "Supplier" } };
			return kind;
		}

		void Bind()
		{
			view.DataSource = account;
			AppHost.Run(activity);
		}

		/// <summary>
		/// Depth first: the view itself, then each child's subtree in child order.
		/// </summary>
		static IEnumerable<View> Tree(View view) =>
			new[] { view }.Concat(view is ViewGroup g ? Enumerable.Range(0, g.ChildCount).SelectMany(i => Tree(g.GetChildAt(i))) : Enumerable.Empty<View>());

		/// <summary>
		/// First match in that order, so the outermost view of type T within the item.
		/// </summary>
		static T Find<T>(IDetailItem item) where T : View => Tree((View)item).OfType<T>().First();

		/// <summary>A finger down and up at the point (view coordinates) of the view, or at its middle.</summary>
		void Tap(View target, int x = -1, int y = -1)
		{
			var at = new int[2];
			target.GetLocationInWindow(at);
			// Converts view coordinates into window coordinates; a negative x or y means the
			// middle of that side.
			float wx = at[0] + (x < 0 ? target.Width / 2 : x), wy = at[1] + (y < 0 ? target.Height / 2 : y);
			long time = SystemClock.UptimeMillis();
			var window = activity.Window.DecorView;
			// Down and Up share one down time and are 50 ms apart, forming a single tap.
			window.DispatchTouchEvent(MotionEvent.Obtain(time, time, MotionEventActions.Down, wx, wy, 0));
			window.DispatchTouchEvent(MotionEvent.Obtain(time, time + 50, MotionEventActions.Up, wx, wy, 0));
			AppHost.Run(activity);
		}

		/// <summary>Taps the item's editor, types the text over its selected content through the input method and leaves it.</summary>
		void Type(IDetailItem item, string text)
		{
			var editor = Find<EditText>(item);
			Tap(editor);
			// Checks that the tap focused the editor before text is committed to it.
			Assert.True(editor.IsFocused);
			editor.OnCreateInputConnection(new EditorInfo()).CommitText(new Java.Lang.String(text), 1);
			// Focus leaves the editor, then the looper runs so that the updates from leaving take
			// effect before the assertions.
			editor.ClearFocus();
			AppHost.Run(activity);
		}

		[Fact]
		public void FormBoundToADataSourceShowsItsValues()
		{
			var name = Add<IDetailItemTextBox>("Name", "Name");
			var revenue = Add<IDetailItemNumeric>("Revenue", "Revenue");
			var active = Add<IDetailItemCheckBox>("IsActive", "Active");
			var created = Add<IDetailItemDateTime>("Created", "Created");
			var kind = AddKind();
			var changed = new List<IDetailItem>();
			view.ItemChanged += (s, e) => changed.Add(e.Item);
			Bind();

			Assert.Equal("Acme", Find<EditText>(name).Text);
			// Numeric items show two decimals, so 12.5 appears as 12.50.
			Assert.Equal("12.50", Find<EditText>(revenue).Text);
			Assert.True(Find<CompoundButton>(active).Checked);
			// The current culture's short date and short time patterns, joined by a space.
			var format = DateTimeFormatInfo.CurrentInfo.ShortDatePattern + " " + DateTimeFormatInfo.CurrentInfo.ShortTimePattern;
			Assert.Contains(Tree((View)created).OfType<TextView>(), t => t.Text == account.Created.Value.ToString(format) && t.IsShown);
			// Kind 2 is Partner, the second option, at index 1.
			Assert.Equal(1, Find<SegmentedPicker>(kind).SelectedIndex);
			// Binding raises ItemChanged once per item, in insertion order, yet leaves the view
			// not dirty.
			Assert.Equal(new IDetailItem[] { name, revenue, active, created, kind }, changed);
			Assert.False(view.IsDirty);
			// Items stack in insertion order, so kind sits below created.
			Assert.True(((View)name).IsShown && ((View)kind).Top >= ((View)created).Bottom);
		}

		[Fact]
		public void EditingTextAndNumericItemsWritesTheSourceAndRaisesItemChanged()
		{
			var name = Add<IDetailItemTextBox>("Name", "Name");
			var revenue = Add<IDetailItemNumeric>("Revenue", "Revenue");
			Bind();
			var changed = new List<IDetailItem>();
			// The handler is attached after binding, so only the edits are recorded.
			view.ItemChanged += (s, e) => changed.Add(e.Item);

			Type(name, "Globex");
			Type(revenue, "250");

			Assert.Equal("Globex", account.Name);
			Assert.Equal(250m, account.Revenue);
			// The typed 250 is shown back with two decimals.
			Assert.Equal("250.00", Find<EditText>(revenue).Text);
			Assert.Equal(new IDetailItem[] { name, revenue }, changed);
			Assert.True(view.IsDirty);

			Type(revenue, "1.2345");
			// 1.2345 is stored with two decimals, 1.23.
			Assert.Equal(1.23m, account.Revenue);
		}

		[Fact]
		public void ValidationOfARequiredEmptyItemReportsItsError()
		{
			var name = Add<IDetailItemTextBox>("Name", "Name");
			var revenue = Add<IDetailItemNumeric>("Revenue", "Revenue");
			name.Validate = true;
			Bind();
			var validated = new List<IDetailItem>();
			// Raised only for items with Validate set, so typing into revenue adds nothing to the
			// list.
			view.ItemValidating += (s, e) =>
			{
				validated.Add(e.Item);
				// An emptied text box gives a null Value, which this handler turns into the error.
				e.Item.ErrorMessage = e.Item.Value == null ? "Name is required" : null;
			};

			Type(revenue, "7");
			Type(name, "");

			Assert.Equal(new IDetailItem[] { name }, validated);
			Assert.Equal("Name is required", name.ErrorMessage);
			var label = Tree((View)name).OfType<TextView>().Single(t => t.Text == "Name");
			// An error paints the label in the style's error colour; a valid value restores the
			// label colour.
			Assert.Equal(view.ItemStyle.ErrorColor, label.CurrentTextColor);

			Type(name, "Initech");
			Assert.Null(name.ErrorMessage);
			Assert.Equal(view.ItemStyle.LabelForegroundColor, label.CurrentTextColor);
		}

		[Fact]
		public void ComboPicksAValueFromItsListDataSource()
		{
			var kind = AddKind();
			Bind();
			var changed = new List<IDetailItem>();
			view.ItemChanged += (s, e) => changed.Add(e.Item);

			// Tapping the item opens a wheel Picker inside it, which starts on the bound value.
			Tap((View)kind);
			var wheel = Find<Picker>(kind);
			Assert.Equal(1, wheel.SelectedIndex);
			// The wheel shows five rows with the selected one in the middle; a tap on the row above picks it, the first.
			Tap(wheel, y: wheel.Height * 3 / 10);

			// The first option's Id, 1, is written to Kind; the wheel closes and the segmented
			// picker follows the new value.
			Assert.Equal(1, account.Kind);
			Assert.Equal(new IDetailItem[] { kind }, changed);
			Assert.Empty(Tree((View)kind).OfType<Picker>());
			Assert.Equal(0, Find<SegmentedPicker>(kind).SelectedIndex);
		}

		[Fact]
		public void DateTimeItemSetsADate()
		{
			var created = Add<IDetailItemDateTime>("Created", "Created");
			Bind();

			// Tapping opens a DateTimePicker; the one ImageView shown in it is what the test taps.
			Tap((View)created);
			var picker = Find<DateTimePicker>(created);
			var today = Tree(picker).OfType<ImageView>().Single(v => v.IsShown);
			var before = DateTime.Now;
			Tap(today);

			// The value is the current time, checked within a minute either side of the tap.
			Assert.InRange(account.Created.Value, before.AddMinutes(-1), DateTime.Now.AddMinutes(1));
			Assert.Equal(account.Created, created.Value);
			Assert.Empty(Tree((View)created).OfType<DateTimePicker>());
		}

		[Fact]
		public void EmptiedNumericItemsKeepNullOnlyWhenNullable()
		{
			var revenue = Add<IDetailItemNumeric>("Revenue", "Revenue");
			revenue.Minimum = 5;
			revenue.Maximum = 100;
			Bind();

			Type(revenue, "");
			// An emptied item that is not nullable takes the Minimum, 5.
			Assert.Equal(5m, account.Revenue);

			revenue.IsNullable = true;
			// With IsNullable set, the emptied item writes null and shows empty text.
			Type(revenue, "");
			Assert.Null(account.Revenue);
			Assert.Equal("", Find<EditText>(revenue).Text);
		}

		[Fact]
		public void DisabledItemsAndViewsTakeNoEdits()
		{
			var name = Add<IDetailItemTextBox>("Name", "Name");
			var active = Add<IDetailItemCheckBox>("IsActive", "Active");
			Bind();

			name.IsEnabled = false;
			Tap((View)name);
			// A disabled item's editor neither takes focus nor is enabled.
			Assert.False(Find<EditText>(name).IsFocused);
			Assert.False(Find<EditText>(name).Enabled);

			view.IsEnabled = false;
			Tap((View)active);
			// Disabling the whole view blocks the checkbox tap, so IsActive stays true.
			Assert.True(account.IsActive);
			Assert.False(Find<CompoundButton>(active).Enabled);

			view.IsEnabled = true;
			Tap((View)active);
			// Re-enabling the view lets the tap toggle the checkbox, but the item disabled on its
			// own stays disabled.
			Assert.False(account.IsActive);
			Assert.False(Find<EditText>(name).Enabled);
		}

		[Fact]
		public void GridPlacesItemsInItsCellsAndCountsThemInTheFlatIndex()
		{
			var grid = (IDetailItemGrid)view.CreateItem(typeof(IDetailItemGrid));
			// Three columns, of 200 px, 1 star and 2 stars, and two rows sized to their content.
			grid.SetGrid(new[] { new DetailGridLength(200, DetailGridUnitType.Pixel), new DetailGridLength(1, DetailGridUnitType.Star), new DetailGridLength(2, DetailGridUnitType.Star) },
				new[] { new DetailGridLength(0, DetailGridUnitType.Auto), new DetailGridLength(0, DetailGridUnitType.Auto) });
			view.InsertItem(-1, grid, null);
			IDetailItem Cell(string label, int row, int column, int colSpan)
			{
				var item = view.CreateItem(typeof(IDetailItemTextBox));
				item.Label = label;
				var cell = (IDetailItemGridSupport)item;
				cell.Row = row;
				cell.Column = column;
				cell.ColSpan = colSpan;
				((IDetailView2)view).InsertItem(grid, item, null);
				return item;
			}
			var a = Cell("A", 0, 0, 1);
			var b = Cell("B", 0, 1, 2);
			var c = Cell("C", 1, 2, 1);
			var after = view.CreateItem(typeof(IDetailItemTextBox));
			view.InsertItem(-1, after, null);
			AppHost.Run(activity);

			Assert.Equal(5, view.Count);
			// Grid cells count in the flat index: grid 0, A 1, B 2, C 3, after 4.
			Assert.Same(c, view[3]);
			Assert.Same(after, view[4]);
			// The stars split the width left after the 200 px column 1:2, so one star is (width −
			// 200)/3; for example, width 800 gives third 200, so B is 600 wide and C starts at
			// 400.
			int width = ((View)grid).Width, third = (width - 200) / 3;
			View va = (View)a, vb = (View)b, vc = (View)c;
			Assert.Equal((0, 0, 200), (va.Left, va.Top, va.Width));
			Assert.Equal((200, 0, width - 200), (vb.Left, vb.Top, vb.Width));
			Assert.Equal((200 + third, va.Height), (vc.Left, vc.Top));
			// The grid is as tall as its two content-sized rows, one holding A and the other C.
			Assert.Equal(va.Height + vc.Height, ((View)grid).Height);
			Assert.Equal(((View)grid).Bottom, ((View)after).Top);

			var last = view.CreateItem(typeof(IDetailItemTextBox));
			view.InsertItem(-1, last, null);
			AppHost.Run(activity);
			// Removing index 4, the item after the grid, moves last up to the grid's bottom, and
			// the content height ends at last's bottom.
			view.RemoveItem(4);
			AppHost.Run(activity);
			Assert.Equal((((View)grid).Bottom, ((View)last).Bottom), (((View)last).Top, ((NewDetailView)view).ContentSize.Height));
		}

		[Fact]
		public void GridItemSpanningRowsAddsOnlyTheHeightTheyLack()
		{
			var grid = (IDetailItemGrid)view.CreateItem(typeof(IDetailItemGrid));
			grid.SetGrid(new[] { new DetailGridLength(1, DetailGridUnitType.Star), new DetailGridLength(1, DetailGridUnitType.Star) },
				new[] { new DetailGridLength(0, DetailGridUnitType.Auto), new DetailGridLength(0, DetailGridUnitType.Auto) });
			view.InsertItem(-1, grid, null);
			var text = view.CreateItem(typeof(IDetailItemTextBox));
			((IDetailItemGridSupport)text).Row = 1;
			((IDetailView2)view).InsertItem(grid, text, null);
			var image = view.CreateItem(typeof(IDetailItemImage));
			((IDetailItemGridSupport)image).Column = 1;
			((IDetailItemGridSupport)image).RowSpan = 2;
			((IDetailView2)view).InsertItem(grid, image, null);
			// A 300 px tall image in column 1, spanning both rows, next to the text in row 1.
			image.Value = Bitmap.CreateBitmap(100, 300, Bitmap.Config.Argb8888);
			AppHost.Run(activity);

			// The rows already reach the image's 300 px, so the grid's height stays 300 and no
			// extra height is added for the span.
			Assert.Equal((300, 300), (((View)image).Height, ((View)grid).Height));
		}

		[Fact]
		public void PanelIsDrawnBeforeItsViewIsLoaded()
		{
			var panel = view.CreateItem(typeof(IWSDetailItemPanel));
			view.InsertItem(-1, panel, null);
			AppHost.Run(activity);

			// Draws the whole window right after the panel is inserted; a throw here fails the
			// test.
			activity.Window.DecorView.Draw(new Canvas(Bitmap.CreateBitmap(AppHost.Width, AppHost.Height, Bitmap.Config.Argb8888)));
			Assert.True(((View)panel).IsShown);
		}
	}
}

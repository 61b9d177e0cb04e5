using System;
using Newtonsoft.Json;

namespace Renvaren.UI
{
	/// <summary>
	/// This interface defines methods and properties common on device and web.
	/// <para>This is a part of ObjectModel definition shared between device and web applications.</para>
	/// </summary>
	public interface IDetailItem
	{
		/// <summary>
		/// Gets or sets the name.
		/// <para>This is the name of the item which is used when querying for the item on the device.</para>
		/// </summary>
		/// <value>The name.</value>
		[JsonProperty]
		string Name { get; set; }

		/// <summary>
		/// Gets or sets the data member.
		/// <para>This is the name of data member which is bound to this item.</para>
		/// </summary>
		/// <value>The data member.</value>
		[JsonProperty]
		string DataMember { get; set; }

		/// <summary>
		/// Gets or sets the label.
		/// <para>This is a friendly string describing this item.</para></summary>
		/// <value>The label.</value>
		[JsonProperty]
		string Label { get; set; }

		/// <summary>
		/// Gets or sets the error message.
		/// </summary>
		/// <value>The error message.</value>
		[JsonProperty]
		string ErrorMessage { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is enabled.
		/// </summary>
		/// <value><c>true</c> if this instance is enabled; otherwise, <c>false</c>.</value>
		[JsonProperty]
		bool IsEnabled { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is visible.
		/// </summary>
		/// <value><c>true</c> if this instance is visible; otherwise, <c>false</c>.</value>
		[JsonProperty]
		bool IsVisible { get; set; }

		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		/// <value>The value.</value>
		[JsonProperty]
		object Value { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is nullable.
		/// </summary>
		/// <value><c>true</c> if this instance is nullable; otherwise, <c>false</c>.</value>
		[JsonProperty]
		bool IsNullable { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance should validate.
		/// </summary>
		/// <value><c>true</c> if this instance should validate; otherwise, <c>false</c>.</value>
		[JsonProperty]
		bool Validate { get; set; }

		/// <summary>
		/// Gets or sets the item style.
		/// </summary>
		/// <value>The item style.</value>
		/// <!--described by interfaceApi-->
		DetailViewItemStyle ItemStyle { get; set; }
	}

	/// <summary>
	/// Defines when the value of a detail view item is written back.
	/// </summary>
	public interface IDetailItemBindingTrigger
	{
		/// <summary>
		/// Gets or sets the binding trigger.
		/// </summary>
		/// <value>The binding trigger.</value>
		BindingTrigger BindingTrigger { get; set; }
	}

	/// <summary>
	/// This interface defines methods and properties for various types of detail view items.
	/// <para>This is a part of ObjectModel definition shared between device and web applications.</para>
	/// </summary>
	public interface IDetailItemCheckBox : IDetailItem
	{
		/// <summary>
		/// Gets or sets the text displayed when checked.
		/// </summary>
		/// <value>The text checked.</value>
		[JsonProperty]
		string TextChecked { get; set; }

		/// <summary>
		/// Gets or sets the text displayed when unchecked.
		/// </summary>
		/// <value>The text when unchecked.</value>
		[JsonProperty]
		string TextUnchecked { get; set; }
	}

	/// <summary>
	/// This interface defines methods and properties for various types of detail view items.
	/// <para>This is a part of ObjectModel definition shared between device and web applications.</para>
	/// </summary>
	public interface IDetailItemComboBox : IDetailItem
	{
		/// <summary>
		/// Gets or sets the display member.
		/// </summary>
		/// <value>The display member.</value>
		[JsonProperty]
		string DisplayMember { get; set; }

		/// <summary>
		/// Gets or sets the value member.
		/// </summary>
		/// <value>The value member.</value>
		[JsonProperty]
		string ValueMember { get; set; }

		/// <summary>
		/// Gets or sets the list data source.
		/// </summary>
		/// <value>The list data source.</value>
		object ListDataSource { get; set; }
	}

	/// <summary>
	/// This interface defines methods and properties for various types of detail view items.
	/// <para>This is a part of ObjectModel definition shared between device and web applications.</para>
	/// </summary>
	public interface IDetailItemDateTime : IDetailItem
	{
		/// <summary>
		/// Gets or sets the minimum value.
		/// </summary>
		/// <value>The minimum.</value>
		[JsonProperty]
		DateTime Minimum { get; set; }

		/// <summary>
		/// Gets or sets the maximum value.
		/// </summary>
		/// <value>The maximum.</value>
		[JsonProperty]
		DateTime Maximum { get; set; }

		/// <summary>
		/// Gets or sets the parts.
		/// </summary>
		/// <value>The parts.</value>
		[JsonProperty]
		ItemDateTimeParts Parts { get; set; }
	}

	/// <summary>
	/// This interface defines methods and properties for various types of detail view items.
	/// <para>This is a part of ObjectModel definition shared between device and web applications.</para>
	/// </summary>
	public interface IDetailItemDuration : IDetailItem
	{
		/// <summary>
		/// Gets or sets the converter to be used from and to database value.
		/// </summary>
		/// <value>The converter.</value>
		/// <!--described by interfaceApi-->
		Func<bool, object, object> Converter { get; set; }
	}

	/// <summary>
	/// This interface defines methods and properties for various types of detail view items.
	/// <para>This is a part of ObjectModel definition shared between device and web applications.</para>
	/// </summary>
	public interface IDetailItemGrid : IDetailItemContainer, IDetailItem
	{
		/// <summary>
		/// Sets the grid, initializes the column and row definitions.
		/// </summary>
		/// <param name="columns">Detail grid length array for columns.</param>
		/// <param name="rows">Detail grid length array for rows.</param>
		void SetGrid(DetailGridLength[] columns, DetailGridLength[] rows);
	}

	/// <summary>
	/// Supports placement of detail items into DetailViewItemGrid.
	/// </summary>
	public interface IDetailItemGridSupport
	{
		/// <summary>
		/// Gets or sets the column.
		/// </summary>
		/// <value>The column.</value>
		int Column { get; set; }

		/// <summary>
		/// Gets or sets the row.
		/// </summary>
		/// <value>The row.</value>
		int Row { get; set; }

		/// <summary>
		/// Gets or sets the column span.
		/// </summary>
		/// <value>The column span.</value>
		int ColSpan { get; set; }

		/// <summary>
		/// Gets or sets the row span.
		/// </summary>
		/// <value>The row span.</value>
		int RowSpan { get; set; }
	}

	/// <summary>
	/// This interface defines methods and properties for various types of detail view items.
	/// <para>This is a part of ObjectModel definition shared between device and web applications.</para>
	/// </summary>
	public interface IDetailItemImage : IDetailItem
	{
		/// <summary>
		/// Gets or sets the image query.
		/// </summary>
		/// <value>The image query.</value>
		string ImageQuery { get; set; }
		/// <summary>
		/// Refresh this instance.
		/// </summary>
		void Refresh();
	}

	/// <summary>
	/// This interface defines methods and properties for various types of detail view items.
	/// <para>This is a part of ObjectModel definition shared between device and web applications.</para>
	/// </summary>
	public interface IDetailItemImage2 : IDetailItemImage, IDetailItem
	{
		/// <summary>
		/// Occurs when image click.
		/// </summary>
		event EventHandler ImageClick;
	}

	/// <summary>
	/// This interface defines methods and properties for various types of detail view items.
	/// <para>This is a part of ObjectModel definition shared between device and web applications.</para>
	/// </summary>
	public interface IDetailItemInlineLink : IDetailItemLink, IDetailItem
	{
		/// <summary>
		/// Occurs when popup opened.
		/// </summary>
		event EventHandler<LinkItemPopupArgs> PopupOpened;
		/// <summary>
		/// Occurs when Text changes.
		/// </summary>
		event EventHandler<LinkItemTextChangedArgs> TextChanged;

		/// <summary>
		/// Closes the popup.
		/// </summary>
		void ClosePopup();
	}

	/// <summary>
	/// A link item whose click and display formatting go through Handler.
	/// </summary>
	public interface IDetailItemLink : IDetailItem
	{
		IDetailViewItemDelegate Handler { get; set; }
		/// <summary>
		/// Serialized for device and web use; Handler is not.
		/// </summary>
		[JsonProperty]
		bool IsMultiline { get; set; }
	}

	/// <summary>
	/// This interface defines methods and properties for various types of detail view items.
	/// <para>This is a part of ObjectModel definition shared between device and web applications.</para>
	/// </summary>
	public interface IDetailItemNumeric : IDetailItem
	{
		/// <summary>
		/// Gets or sets the minimum value.
		/// </summary>
		/// <value>The minimum.</value>
		[JsonProperty]
		decimal Minimum { get; set; }

		/// <summary>
		/// Gets or sets the maximum value.
		/// </summary>
		/// <value>The maximum.</value>
		[JsonProperty]
		decimal Maximum { get; set; }

		/// <summary>
		/// Gets or sets the increment.
		/// </summary>
		/// <value>The increment.</value>
		[JsonProperty]
		decimal Increment { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether up and down controls visible.
		/// </summary>
		/// <value><c>true</c> if up and down controls visible; otherwise, <c>false</c>.</value>
		[JsonProperty]
		bool UpDownVisible { get; set; }

		/// <summary>
		/// Gets or sets the decimal places.
		/// </summary>
		/// <value>The decimal places.</value>
		[JsonProperty]
		int DecimalPlaces { get; set; }

		/// <summary>
		/// Gets or sets the display format.
		/// </summary>
		/// <value>The display format.</value>
		[JsonProperty]
		string DisplayFormat { get; set; }
	}

	/// <summary>
	/// This interface defines methods and properties for various types of detail view items.
	/// <para>This is a part of ObjectModel definition shared between device and web applications.</para>
	/// </summary>
	public interface IDetailItemTextBox : IDetailItem
	{
		/// <summary>
		/// Gets or sets the lines count.
		/// </summary>
		/// <value>The lines count.</value>
		[JsonProperty]
		int NumberOfLines { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this is assword.
		/// </summary>
		/// <value><c>true</c> if this is assword; otherwise, <c>false</c>.</value>
		[JsonProperty]
		bool IsPassword { get; set; }

		/// <summary>
		/// Gets or sets the maximal length.
		/// </summary>
		/// <value>The length of the max.</value>
		[JsonProperty]
		int MaxLength { get; set; }

		/// <summary>
		/// Gets or sets the kind.
		/// </summary>
		/// <value>The kind.</value>
		[JsonProperty]
		ItemTextBoxKind Kind { get; set; }

		/// <summary>
		/// Gets or sets the placeholder text for an empty text field. It is used as text hint to user what he shoud enter there.
		/// </summary>
		/// <value>placeholder text</value>
		[JsonProperty]
		string PlaceholderText { get; set; }
	}

	/// <summary>
	/// Adds an image button to the text box. KeyboardType reuses ItemTextBoxKind values.
	/// </summary>
	public interface IDetailItemTextBox2 : IDetailItemTextBox, IDetailItem
	{
		string ImageName { get; set; }
		ItemButtonMode ImageButtonMode { get; set; }
		ItemTextBoxKind KeyboardType { get; set; }
	}

	/// <summary>
	/// This interface defines methods and properties for objects sent to DetailView on both device and web.
	/// <para>This is a part of ObjectModel definition shared between device and web applications.</para>
	/// </summary>
	public interface IDetailView : IView
	{
		/// <summary>
		/// Gets or sets the DataSource of this instance.
		/// </summary>
		/// <value>The items.</value>
		object DataSource { get; set; }

		/// <summary>
		/// Gets or sets the style of items of this DetailView.
		/// </summary>
		/// <value>The item style.</value>
		/// <!--described by interfaceApi-->
		DetailViewItemStyle ItemStyle { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is dirty.
		/// </summary>
		/// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
		[JsonProperty]
		bool IsDirty { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is enabled.
		/// </summary>
		/// <value><c>true</c> if this instance is enabled; otherwise, <c>false</c>.</value>
		[JsonProperty]
		bool IsEnabled { get; set; }

		/// <summary>
		/// Creates the item.
		/// </summary>
		/// <returns>The item.</returns>
		/// <param name="itemType">Item type.</param>
		IDetailItem CreateItem(Type itemType);

		/// <summary>
		/// Inserts the item at the specified index.
		/// </summary>
		/// <returns>The item.</returns>
		/// <param name="index">Index.</param>
		/// <param name="item">Item.</param>
		/// <param name="style">Style.</param>
		int InsertItem(int index, IDetailItem item, DetailViewItemStyle style);

		/// <summary>
		/// Removes the item at specified index.
		/// </summary>
		/// <param name="index">Index.</param>
		void RemoveItem(int index);

		/// <summary>
		/// Start editing of item at the specified index.
		/// </summary>
		/// <param name="index">Index.</param>
		void StartEditItem(int index);

		/// <summary>
		/// Clears the contents.
		/// </summary>
		void ClearContents();

		/// <summary>
		/// Sets the redraw option. If disabled view should not redraw any changes til option is enabled, if option is enabled view should properly take effect of changes.
		/// Purpose of this option is to improve peformance of large modifications like filling view with data using more calls to <see cref="InsertItem(int, IDetailItem, DetailViewItemStyle)"/>.
		/// </summary>
		/// <param name="enable">Redrawing will be enabled if true, disabled if false.</param>
		void SetRedraw(bool enable);

		/// <summary>
		/// Returns the detail view item at the given index.
		/// </summary>
		/// <value>The <see cref="Renvaren.UI.IDetailItem"/>.</value>
		/// <param name="index">Index.</param>
		[JsonProperty("items")]
		IDetailItem this[int index] { get; }

		/// <summary>
		/// Returns the detail view item with the given name.
		/// </summary>
		/// <value>The <see cref="Renvaren.UI.IDetailItem"/>.</value>
		/// <param name="name">Name.</param>
		IDetailItem this[string name] { get; }

		/// <summary>
		/// Gets a count of items in this detailView.
		/// </summary>
		/// <value>The count.</value>
		int Count { get; }

		/// <summary>
		/// Occurs when item value was changed and left the item.
		/// </summary>
		event EventHandler<DetailViewItemArgs> ItemChanged;

		/// <summary>
		/// Occurs when item is validating - reading its value or leaving it.
		/// </summary>
		event EventHandler<DetailViewItemValidatingArgs> ItemValidating;

		/// <summary>
		/// Occurs when text button was clicked.
		/// </summary>
		event EventHandler<DetailViewItemTextClickArgs> TextButtonClick;
	}

	/// <summary>
	/// Inserts into a nested container instead of at a top-level index.
	/// </summary>
	public interface IDetailView2 : IDetailView
	{
		int InsertItem(IDetailItemContainer container, IDetailItem item, DetailViewItemStyle style);
	}

	/// <summary>
	/// Defines handler of click and text click events of detail view item. It is intended to be implemented by anyone who wants to extend functionalities of widely adopted items as inline/leaving image, text, etc.
	/// </summary>
	public interface IDetailViewItemDelegate
	{
		/// <summary>
		/// Called when user clicks the item with value. Implementor allows to react to click, read the value and change it.
		/// </summary>
		/// <param name="value">Value of the clicked item.</param>
		/// <param name="textClick">if set to <c>true</c> then it was text-space otherwise button-space (or image) click.</param>
		void OnClick(object value, bool textClick);

		/// <summary>
		/// Should return the outside display value formatted from the inner value stored in item.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns></returns>
		string FormatValue(object value);
	}

	/// <summary>
	/// Adds per-value image and text color to the delegate.
	/// </summary>
	public interface IDetailViewItemDelegate2 : IDetailViewItemDelegate
	{
		object GetImage(object value);
		/// <summary>
		/// The color is returned as an int.
		/// </summary>
		int GetTextColor(object value);
	}
}

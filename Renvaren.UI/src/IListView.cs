using Renvaren.UI.DalveRo;
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Renvaren.UI
{
    /// <summary>
    /// Represents a list view.
    /// </summary>
    public interface IListView : IView, IListSearchButtons, IWSListView
    {
        /// <summary>
        /// Gets or sets the data source.
        /// </summary>
        /// <value>The data source.</value>
        object DataSource { get; set; }

        /// <summary>
        /// Gets or sets the index of the selected row.
        /// </summary>
        [JsonProperty]
        Int32 SelectedIndex { get; set; }

        /// <summary>
        /// Gets the entity id for specific row.
        /// </summary>
        /// <param name="rowIndex">Index of the row.</param>
        /// <returns>Entity ID.</returns>
        object GetItemValue(Int32 rowIndex);

        /// <summary>
        /// Creates and adds a new row template to the end of the template collection.
        /// </summary>
        /// <param name="templateName">Name of the template.</param>
        /// <param name="cloneIndex">Index of the clone.</param>
        /// <param name="width">The width.</param>
        /// <param name="height">The height.</param>
        /// <param name="backColorArgb">The back color argb.</param>
        /// <returns>Index of the added template.</returns>
        Int32 AddTemplate(String templateName, Int32 cloneIndex, Int32 width, Int32 height, Int32 backColorArgb);

        /// <summary>
        /// Clears the template list.
        /// </summary>
        void ClearTemplates();

        /// <summary>
        /// Adds the cell to the specified row template.
        /// </summary>
        /// <param name="templateIndex">Index of the template to add a cell to.</param>
        /// <param name="kind">The kind of the cell.</param>
        /// <param name="name">The cell name.</param>
        /// <param name="isDataConstant">If false, the cell is databound by its name.</param>
        /// <param name="data">The path to the image, or the bound data if name is empty.</param>
        /// <param name="bounds">The rectangle coordinates.</param>
        /// <param name="anchor">The stick attributes.</param>
        /// <param name="style">The look&amp;feel attributes.</param>
        /// <returns>The index of the added cell.</returns>
        Int32 AddCell(Int32 templateIndex, ListCellKind kind, String name, Boolean isDataConstant, Object data, Int32[] bounds, ListCellAnchor anchor, ListCellStyle style);

        /// <summary>
        /// Gets or sets the template index for rows.
        /// </summary>
        /// <value>The index of the template.</value>
        [JsonProperty]
        Int32 TemplateIndex { get; set; }

        /// <summary>
        /// Gets index of template used for row drawing
        /// </summary>
        [JsonProperty]
        Int32 SelectedTemplateIndex { get; set; }

        /// <summary>
        /// Starts in-place editor on the specified cell.
        /// </summary>
        /// <param name="cellIndex">Index of cell which should be edited.</param>
        /// <param name="rowIndex">Index of row being edited.</param>
        /// <param name="format">The bound data format.</param>
        /// <param name="numeric">If true, keyboard type numeric is shown while editing.</param>
        void EditCell(int cellIndex, Int32 rowIndex, string format, Boolean numeric);

        /// <summary>
        /// Occurs when a row is clicked.
        /// </summary>
        event EventHandler RowClick;

        /// <summary>
        /// Occurs when a row button is clicked.
        /// </summary>
        event EventHandler<ListButtonEventArgs> ButtonClick;

        /// <summary>
        /// Supplies the text shown when the list has no rows.
        /// </summary>
        Func<object, String> GetEmptyListText { get; set; }
        event EventHandler EmptyListClick;

        /// <summary>
        /// Colors of the row separator lines.
        /// </summary>
        void SetSeparatorColors(Int32 topColor, Int32 bottomColor);

        [JsonProperty]
        bool IsScrollEnabled { get; set; }

        /// <summary>
        /// Picks the template index for a row from the given data and cells.
        /// </summary>
        Func<object, object, Boolean, IList<ListViewCell>, int> TemplateSelector { get; set; }


        event EventHandler<CellClickEventArgs> CellClick;

		/// <summary>
		/// Raised when the list needs the next page of data.
		/// </summary>
		event EventHandler MoreDataNeeded;

        object LoadingIndicator { get; }

        /// <summary>
        /// Width used for layout, which can differ from the physical width.
        /// </summary>
        Int32 LogicalWidth { get; }

        /// <summary>
        /// Direction and limits of the layout.
        /// </summary>
        Boolean IsVertical { get; set; }

        Int32 MaxColumns { get; set; }

        Int32 MaxRows { get; set; }

        /// <summary>
        /// Reapplies the template for one row after its data changed.
        /// </summary>
        void UpdateRowTemplate(Int32 rowIndex);

        /// <summary>
        /// Adds a template that holds an inner list; margin holds the inner spacing values.
        /// </summary>
        Int32 AddListTemplate(String templateName, Int32 width, Int32 height, Int32 backColorArgb, Int32 innerBackColorArgb, Int32[] margin, Int32 templateIndex, object binding);

        /// <summary>
        /// Raised for a click on a row of an inner list.
        /// </summary>
        event EventHandler<InnerRowClickEventArgs> InnerRowClick;

        Boolean ShrinkToFit { get; set; }

        /// <summary>
        /// Raised when in-place editing starts and when it finishes.
        /// </summary>
        event EventHandler<EditingStartEventArgs> EditingStart;
        event EventHandler<EditingFinishEventArgs> EditingFinish;

        /// <summary>
        /// Each method opens an editor of one kind for a single cell; the limits restrict what the
        /// user can enter.
        /// </summary>
        void StartTextEdit(Int32 rowIndex, Int32 cellIndex, String value, Int32 maxLength);
        void StartNumericEdit(Int32 rowIndex, Int32 cellIndex, Decimal? value, Decimal minimum, Decimal maximum, Int32 decimalPlaces);
        void StartDateTimeEdit(Int32 rowIndex, Int32 cellIndex, DateTime? value, ItemDateTimeParts parts, bool nullable);
        /// <summary>
        /// displayMember and valueMember name the data source members shown and stored.
        /// </summary>
        void StartComboEdit(Int32 rowIndex, Int32 cellIndex, Object value, IList dataSource, String displayMember, String valueMember);

        event EventHandler MultiSelectChanged;

        void UpdateAllTemplates();
        /// <summary>
        /// Returns false if the item offset is not available; top and bottom are then not
        /// meaningful.
        /// </summary>
        Boolean GetItemOffset(Int32 index, out Int32 top, out Int32 bottom);

        /// <summary>
        /// Scroll position; ScrollPage is read-only.
        /// </summary>
        Int32 ScrollOffset { get; set; }
        Int32 ScrollPage { get; }

        /// <summary>
        /// ensureVisbile scrolls the selected row into view.
        /// </summary>
        void SetSelectedIndex(Int32 index, Boolean ensureVisbile);

        /// <summary>
        /// Templates and data for the header and footer rows.
        /// </summary>
        Int32 HeaderTemplateIndex { get; set; }
        Int32 FooterTemplateIndex { get; set; }

        Object HeaderData { get; set; }
        Object FooterData { get; set; }
    }
}

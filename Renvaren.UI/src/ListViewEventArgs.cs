using System;

namespace Renvaren.UI
{
    /// <summary>
    /// A tap on a cell of a list row. Row is the row index (-1 header, -2 footer); a handler may
    /// set CancelRowSelect to keep the row from being selected.
    /// </summary>
    public class CellClickEventArgs : EventArgs
    {
        public int Row { get; set; }
        public int Cell { get; set; }
        public object Binding { get; set; }
        public object Data { get; set; }
        public bool FromKeyboard { get; set; }
        public bool CancelRowSelect { get; set; }
    }

    /// <summary>
    /// A tap on a row of a list shown inside a row.
    /// </summary>
    public class InnerRowClickEventArgs : EventArgs
    {
        public int Row { get; set; }
        public int InnerRow { get; set; }
    }

    /// <summary>
    /// Editing of an editable or clickable cell starts.
    /// </summary>
    public class EditingStartEventArgs : EventArgs
    {
        public int Row { get; set; }
        public int Cell { get; set; }
        public object Binding { get; set; }
        public bool FromKeyboard { get; set; }
        public ListCellKind Action { get; set; }
        public bool CancelRowSelect { get; set; }
    }

    /// <summary>
    /// Editing of a cell ended with EditValue.
    /// </summary>
    public class EditingFinishEventArgs : EventArgs
    {
        public int Row { get; set; }
        public int Cell { get; set; }
        public object Binding { get; set; }
        public ListCellKind Action { get; set; }
        public object EditValue { get; set; }
    }

    /// <summary>
    /// A tap on a named row button.
    /// </summary>
    public class ListButtonEventArgs : EventArgs
    {
        public string Name { get; set; }
        public int Row { get; set; }
    }

    /// <summary>
    /// A tap on a search bar button.
    /// </summary>
    public class SearchButtonClickEventArgs : EventArgs
    {
        public int Index { get; set; }
        public IListSearchButton Button { get; set; }
    }
}

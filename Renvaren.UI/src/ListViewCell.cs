namespace Renvaren.UI
{
    /// <summary>
    /// Style of one cell of a row, given by IListView.TemplateSelector; a null Style keeps the
    /// template's.
    /// </summary>
    public class ListViewCell
    {
        public ListCellStyle Style { get; set; }
    }
}

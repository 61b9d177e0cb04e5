namespace Renvaren.UI
{
    /// <summary>
    /// A detail item that holds other items (grid, panel); IDetailView2.InsertItem puts items into it.
    /// </summary>
    public interface IDetailItemContainer
    {
    }
}

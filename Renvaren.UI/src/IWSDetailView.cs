namespace Renvaren.UI
{
    /// <summary>
    /// A detail view with the WS item set; BaseForm.CreateView makes it.
    /// </summary>
    public interface IWSDetailView : IDetailView
    {
    }
}

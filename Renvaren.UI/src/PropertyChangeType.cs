namespace Renvaren.UI
{
    /// <summary>
    /// What a changed item property needs: a redraw, a new layout of the item, or of its whole view.
    /// </summary>
    public enum PropertyChangeType
    {
        Redraw,
        Layout,
        Relayout,
    }
}

namespace Renvaren.UI
{
    /// <summary>
    /// A separator line between detail items.
    /// </summary>
    public interface IDetailItemSeparator : IDetailItem
    {
    }
}

namespace Renvaren.UI.MonoDroid.UltimateList
{
    /// <summary>
    /// Holds constants about the cell source types.
    /// </summary>
    public enum CellSourceType
    {
        /// <summary>
        /// Constant is 0, the default for an unset field; Index and Name follow as 1 and 2.
        /// </summary>
        Constant = 0,
        Index,
        Name
    }
}

namespace Renvaren.UI
{
    /// <summary>
    /// Width of a detail grid column or height of a row: Value pixels, or a Star share of the rest.
    /// </summary>
    public struct DetailGridLength
    {
        public DetailGridUnitType GridUnitType;
        public int Value;

        public DetailGridLength(int value, DetailGridUnitType gridUnitType)
        {
            Value = value;
            GridUnitType = gridUnitType;
        }
    }
}

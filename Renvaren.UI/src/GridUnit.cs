namespace Renvaren.UI
{
    /// <summary>
    /// A grid length: Value in logical units (grid rows), device independent units or pixels.
    /// </summary>
    public struct GridUnit
    {
        public GridUnitKind Kind;
        public int Value;

        public GridUnit(int value, GridUnitKind kind)
        {
            Value = value;
            Kind = kind;
        }

        public static GridUnit Logical(int value)
        {
            return new GridUnit(value, GridUnitKind.Logical);
        }
    }
}

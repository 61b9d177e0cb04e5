/*
 * Gives the axis a list scrolls along; Horizontal is zero and Vertical is one.
 */
namespace Renvaren.UI.MonoDroid.UltimateList
{
    public enum ScrollOrientation
    {
        Horizontal = 0,
        Vertical = 1
    }
}

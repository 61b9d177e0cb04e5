/*
 * Lists animation choices for a layout change; No is the default value, zero.
 */
namespace Renvaren.UI.MonoDroid
{
    internal enum LayoutNewAnimation
    {
        No,
        Change,
        Move,
        Pop
    }
}

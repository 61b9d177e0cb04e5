/*
 * Edge bits are each a distinct power of two, so Top|Left gives 9.
 */
namespace Renvaren.UI.MonoDroid
{
    public enum ContinuousEdge : int
    {
        None = 0,
        Top = 1,
        Right = 2,
        Bottom = 4,
        Left = 8
    }
}

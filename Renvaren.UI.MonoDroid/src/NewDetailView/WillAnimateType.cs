/*
 * Says whether an upcoming animation grows, shrinks or does neither; None is zero.
 */
namespace Renvaren.UI.MonoDroid.NewDetailView
{
    public enum WillAnimateType
    {
        None,
        Grow,
        Shrink
    }
}

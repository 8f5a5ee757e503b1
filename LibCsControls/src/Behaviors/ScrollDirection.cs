/*
 * Names the two scroll targets, the top and the bottom.
 */
namespace LibCsControls.Behaviors
{
    public enum ScrollDirection
    {
        Top,
        Bottom
    }
}

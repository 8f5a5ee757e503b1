/*
 * Enumerates four placement choices; Default, being zero, is also the type's uninitialized value.
 */
namespace LibCsControls.AdornedControl
{
    public enum AdornerPlacement
    {
        Default = 0,
        Inside = 1,
        Outside = 2,
        Across = 3
    }
}

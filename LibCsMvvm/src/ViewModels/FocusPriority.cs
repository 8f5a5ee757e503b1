/*
 * Focus priority levels; None is zero, the enum's default value.
 */
namespace LibCsMvvm.ViewModels
{
    public enum FocusPriority
    {
        None,
        Priority1,
        Priority2,
        Priority3
    }
}

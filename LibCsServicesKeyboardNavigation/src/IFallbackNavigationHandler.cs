namespace LibCsServices.KeyboardNavigation
{
    /// <summary>
    /// Navigation handler used when no handler is registered for the control type.
    /// </summary>
    public interface IFallbackNavigationHandler : IControlNavigationHandler
    {
    }
}

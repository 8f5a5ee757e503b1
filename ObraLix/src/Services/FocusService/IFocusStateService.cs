using LibCsServices.ScreenNavigation;

namespace ObraLix.Services.FocusService
{
    public interface IFocusStateService
    {
    }
}

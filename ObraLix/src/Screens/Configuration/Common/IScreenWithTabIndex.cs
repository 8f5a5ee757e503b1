/*
 * A navigation screen that exposes its ITabIndex.
 */
using ObraLix.Helpers.TabIndexHelper;

namespace ObraLix.Screens.Configuration.Common
{
    public interface IScreenWithTabIndex : LibCsServices.ScreenNavigation.IScreen
    {
        ITabIndex TabIndex { get; }
    }
}

/*
 * Resolves a screen value to the help page path item for it.
 */
using VelveTo.Authorization;
using ObraLix.Services.Help;

namespace GasKitUI.Services
{
	public interface IHelpScreenPagesResolver
	{
    HelpPagePathItem GetPagePath(UiScreens ScreenType);
   }
}

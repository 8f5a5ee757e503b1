/*
 * Decides, from the old and the new navigation path, whether moving between configuration sections
 * requires a password reset.
 */
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Sys.impl.Helpers
{
    internal interface IConfigurationSectionChangePathChecker
    {
        bool IsSectionChangeRequirePasswordReset( INavigationPath OldPath,
                                                  INavigationPath NewPath );
    }
}

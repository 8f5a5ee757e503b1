/*
 * Extends the adornered tooltips manager contract so that a screen navigation service can be
 * attached and later detached.
 */
using System.Diagnostics.CodeAnalysis;
using JetBrains.Annotations;
using LibCsBaseControls;
using LibCsServices.ScreenNavigation;

namespace LibCsServices.KeyboardNavigation.HintsManager
{
    public interface IAdorneredTooltipsManagerWithNavigation : IAdorneredTooltipsManager
    {
        void SetScreenNavigation(
            [NotNull]
            IScreenNavigationService ScreenNavigation
        );

        void ResetScreenNavigation ();
    }
}

/*
 * Asks for a password reset when the second path item, at index 1, differs between the old and new
 * navigation paths.
 */
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Sys.impl.Helpers
{
    /// <summary>
    /// Потребуется сбросить пароль?
    /// </summary>
    internal class SubTreeChangedChecker : IConfigurationSectionChangePathChecker
    {

        #region method
        /// <summary>
        /// Если ветка сменилась (OldPath/.../[sgd|walia|pos]) - то пароль требуется сбросить
        /// </summary>
        public bool  IsSectionChangeRequirePasswordReset(INavigationPath OldPath, INavigationPath NewPath)
    {
        // A null old path, or one with fewer than two items, has no section to leave, so no reset
        // is asked for.
        if (OldPath == null)
        {
            return false;
        }

        if (OldPath.Items.Count<2)
        {
            return false;
        }

        // A missing new path, or one with fewer than two items, counts as leaving the section, for
        // example going from [a, b, c] to [a].
        if (NewPath == null)
        {
            return true;
        }
        
        if (NewPath.Items.Count<2)
        {
            return true;
        }

        // For example, going from [a, b, x] to [a, c, y] compares b with c and asks for a reset.
        string oldUnderPath = OldPath.Items[1];

        string newUnderPath = NewPath.Items[1];

        if (oldUnderPath != newUnderPath)
        {
            return true;
        }

        return false;

    }
#endregion

    }
}

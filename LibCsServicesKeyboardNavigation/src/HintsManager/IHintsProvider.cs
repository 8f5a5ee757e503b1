/*
 * Supplies the list of hints to show for a given navigation host element.
 */
using System.Collections.Generic;
using LibCsBaseControls.Common;

namespace LibCsServices.KeyboardNavigation.HintsManager
{
    public interface IHintsProvider
    {
        IList<IHint> GetHintsFor (
                IGkUiNavigationHostElement NavigationHostElement
        );

    }
}

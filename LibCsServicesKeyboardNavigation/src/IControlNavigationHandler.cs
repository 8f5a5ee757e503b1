/*
 * Extends a navigation handler with the control type it serves, its hints, a tag, and a check of
 * whether it suits a given host element.
 */
using System;
using System.Collections.Generic;
using LibCsBaseControls.Common;
using LibCsServices.KeyboardNavigation.HintsManager;

namespace LibCsServices.KeyboardNavigation
{
    public interface IControlNavigationHandler : INavigationHandler
    {
        Type ControlToHandle { get; }
        IList<IHint> Hints { get; }
        object ControlTag { get; }

        bool IsAppropriateHandler(IGkUiNavigationHostElement NavigationHostElement);
    }
}

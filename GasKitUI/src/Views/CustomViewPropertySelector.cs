/*
 * Catel view property selector that opts every control type out of subscribing to all view
 * properties.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Catel.MVVM.Views;

namespace GasKitUI.Views
{
    [ExcludeFromCodeCoverage]
    public class CustomViewPropertySelector : ViewPropertySelector
    {
        public override bool MustSubscribeToAllViewProperties(Type TargetControlType)
        {
            // The argument is ignored, so every control type gets the same answer.
            return false;
        }
    }
}

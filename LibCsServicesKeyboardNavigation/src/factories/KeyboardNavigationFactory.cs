/*
 * Creates a keyboard navigation wired to the shared UiHelper tree helpers, the given controls
 * registry and a new handler collection.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using LibCsBaseControls.Helpers;
using LibCsBaseControls.Helpers.GkVisualTreeHelper;
using LibCsServices.KeyboardNavigation.impl;

namespace LibCsServices.KeyboardNavigation.factories
{
    [ExcludeFromCodeCoverage]
    public class KeyboardNavigationFactory : IKeyboardNavigationFactory
    {
        public IKeyboardNavigation Create(IGkControlsRegistry GkControlsesRegistry, ILog Log)
        {
            // Each call builds its own HandlersCollection, logging through a log derived with
            // "Handlers", so navigations never share handler sets.
            return new impl.KeyboardNavigation(UiHelper.VisualTreeHelper, UiHelper.LogicalTreeHelper, GkControlsesRegistry, new HandlersCollection(Log.DuplicateAdd("Handlers")), Log);
        }
    }
}

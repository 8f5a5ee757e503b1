/*
 * Builds a keyboard navigation instance from a controls registry and a log.
 */
using CoreCli.Log;
using LibCsBaseControls.Helpers.GkVisualTreeHelper;


namespace LibCsServices.KeyboardNavigation.factories
{    
    public interface IKeyboardNavigationFactory
    {
        IKeyboardNavigation Create(IGkControlsRegistry GkControlsesRegistry, ILog Log);
    }
}

/*
 * Takes the gas kit UI settings object to set up the main window.
 */
using ObraLix.Models.TheChief;

namespace ObraLix.Services.Windows
{
    public interface IMainWindowSizeParamService
    {
        void SetUpWindowSettings( IGasKitUiSettings GasKitUiSettings );
    }
}

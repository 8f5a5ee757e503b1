/*
 * Popup view model for activation info that adds nothing beyond its base class.
 */
using CoreCli.Log;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Sys
{
    public class ActivationInfoPopupViewModel : GkPopupContentViewModelBase
    {
        public ActivationInfoPopupViewModel(IGkCommandFactory GkComandFactory, ILog Log) 
            : base(GkComandFactory, Log)
        {
        }
    }
}

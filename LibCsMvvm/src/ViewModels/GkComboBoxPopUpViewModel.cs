/*
 * Combo box popup content view model; it adds nothing and passes both arguments to the base.
 */
using Catel;
using CoreCli;
using CoreCli.Log;
using LibCsMvvm.Commands;


namespace LibCsMvvm.ViewModels
{
    public class GkComboBoxPopUpViewModel : PopupContentViewModelBase
    {
        public GkComboBoxPopUpViewModel(ICommandFactory CommandFactory, ILog Log) : base(CommandFactory, Log) { }
    }
}

/*
 * Code-behind for a XAML user control whose attribute ties it to AtolDto10ParamsViewModel as its
 * view model type.
 */
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.FiscalReg.Params;

namespace GasKitUI.Views.Configuration.FiscalReg.Params
{
    [ViewModelType(typeof(AtolDto10ParamsViewModel))]
    public partial class AtolDto10ParamsControl
    {
        public AtolDto10ParamsControl()
        {
            // Builds the controls declared in the XAML markup.
            InitializeComponent();
        }
    }
}

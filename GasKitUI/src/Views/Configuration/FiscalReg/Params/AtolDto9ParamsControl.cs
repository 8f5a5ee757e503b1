/*
 * Code-behind for a Catel user control that the attribute pairs with AtolDto9ParamsViewModel; it
 * has no logic of its own.
 */
using ObraLix.ViewModels.Configuration.FiscalReg.Params;
using LibCsBaseControls;
using Catel.Windows.Controls;

namespace GasKitUI.Views.Configuration.FiscalReg.Params
{
    [ViewModelType(typeof(AtolDto9ParamsViewModel))]
    public partial class AtolDto9ParamsControl : UserControl
    {
        /// <summary>
        /// Only loads the control's markup.
        /// </summary>
        public AtolDto9ParamsControl()
        {
            InitializeComponent();
        }
    }
}

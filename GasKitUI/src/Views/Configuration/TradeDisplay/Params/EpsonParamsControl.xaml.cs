/*
 * Code-behind for the Epson parameters WPF control; the ViewModelType attribute names
 * EpsonParamsViewModel, and the constructor only loads the XAML.
 */
#region Using Directives

using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.TradeDisplay.Params;

#endregion

namespace GasKitUI.Views.Configuration.TradeDisplay.Params
{
    /// <summary>
    /// Interaction logic for EpsonParamsControl.xaml
    /// </summary>
    [ViewModelType(typeof(EpsonParamsViewModel))]
    public partial class EpsonParamsControl
    {
        /// <summary>
        /// The attribute keeps this XAML-loading constructor out of code coverage measurement.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public EpsonParamsControl()
        {
            InitializeComponent();
        }
    }

}

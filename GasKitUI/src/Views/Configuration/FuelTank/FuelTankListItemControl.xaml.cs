using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.FuelTank;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.FuelTank
{
    /// <summary>
    ///   Configuration item to display the configuration of single fuel tank
    /// </summary>
    [ViewModelType(typeof(FuelTankListItemViewModel))]
    public partial class FuelTankListItemControl
    {
        /// <summary>
        ///   The default constructor
        /// </summary>
        [ExcludeFromCodeCoverage]
        public FuelTankListItemControl()
        {
            InitializeComponent();
        }
    }
}

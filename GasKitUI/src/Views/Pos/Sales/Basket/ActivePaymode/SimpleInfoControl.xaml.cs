using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode;

namespace GasKitUI.Views.Pos.Sales.Basket.ActivePaymode
{
    [ViewModelType(typeof(SimpleInfoViewModel))]
    public partial class SimpleInfoControl
    {
        [ExcludeFromCodeCoverage]
        public SimpleInfoControl()
        {
            InitializeComponent();
        }
    }
}

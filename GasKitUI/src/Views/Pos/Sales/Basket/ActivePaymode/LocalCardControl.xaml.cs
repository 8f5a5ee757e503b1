using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode;

namespace GasKitUI.Views.Pos.Sales.Basket.ActivePaymode
{
    [ViewModelType(typeof(LocalCardViewModel))]
    public partial class LocalCardControl
    {
        [ExcludeFromCodeCoverage]
        public LocalCardControl()
        {
            InitializeComponent();
        }
    }
}

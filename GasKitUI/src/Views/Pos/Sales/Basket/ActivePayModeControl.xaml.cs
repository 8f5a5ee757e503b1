using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode;

namespace GasKitUI.Views.Pos.Sales.Basket
{
    /// <summary>
    /// Активный вид оплаты заказа (экран "Экран 7").
    /// </summary>
    [ViewModelType(typeof(ActivePayModeViewModel))]
    public partial class ActivePayModeControl : GkControl
    {
        [ExcludeFromCodeCoverage]
        public ActivePayModeControl()
        {
            InitializeComponent();
        }
    }
}

using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.DiscountCfg;

namespace GasKitUI.Views.Configuration.DiscountCfg
{
    /// <summary>
    /// Элемент списка скидок в конфигураторе.
    /// </summary>
    [ViewModelType(typeof(DiscountCfgListItemViewModel))]
    public partial class DiscountCfgListItemControl
    {
        [ExcludeFromCodeCoverage]
        public DiscountCfgListItemControl()
        {
            InitializeComponent();
        }
    }
}

using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Pos.LegacySales;

namespace GasKitUI.Views.Pos.LegacySales
{
    /// <summary>
    /// Выбор вида оплаты на экране "Экран 7".
    /// </summary>
    [ViewModelType(typeof(LegacyPayModeSelectionScreenViewModel))]
    public partial class LegacyPayModeSelectionView : GkScreenControl
    {
        [ExcludeFromCodeCoverage]
        public LegacyPayModeSelectionView()
        {
            InitializeComponent();
        }
    }
}

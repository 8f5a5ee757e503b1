using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.LevelMeter;

namespace GasKitUI.Views.Configuration.LevelMeter
{
    /// <summary>
    /// Элемент списка уровнемеров в конфигураторе.
    /// </summary>
    [ViewModelType(typeof(LevelMeterReadOnlyViewModel))]
    public partial class LevelMeterListItemControl
    {
        [ExcludeFromCodeCoverage]
        public LevelMeterListItemControl()
        {
            InitializeComponent();
        }
    }
}

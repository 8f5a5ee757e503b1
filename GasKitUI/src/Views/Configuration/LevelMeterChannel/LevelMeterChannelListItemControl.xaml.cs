using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.LevelMeterChannel;

namespace GasKitUI.Views.Configuration.LevelMeterChannel
{
    /// <summary>
    /// Элемент списка каналов уровнемеров в конфигураторе.
    /// </summary>
    [ViewModelType(typeof(LevelMeterChannelListItemViewModel))]
    public partial class LevelMeterChannelListItemControl
    {
        [ExcludeFromCodeCoverage]
        public LevelMeterChannelListItemControl()
        {
            InitializeComponent();
        }
    }
}

using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Configuration.LevelMeterChannel;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.LevelMeter
{
    /// <summary>
    /// Anzeigeelement für eine Level-Channel nur Anzeige im Overview
    /// </summary>
    [ViewModelType(typeof (LevelMeterChannelReadOnlyViewModel))]
    public partial class ChannelListItemControl : UserControl
    {
        #region Constructor

        /// <summary>
        ///   Konstruktor
        /// </summary>
        [ExcludeFromCodeCoverage]
        public ChannelListItemControl() : base()
        {
            InitializeComponent();
        }
        #endregion
    }
}

/*
 * Code-behind of the level channel configuration view, tied to
 * LevelMeterChannelConfiguratorViewModel by its ViewModelType attribute; the constructor only
 * loads the XAML content.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.LevelMeterChannel;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.LevelMeterChannel
{
    /// <summary>
    ///   Configuration view for level channel
    /// </summary>
    [ViewModelType(typeof (LevelMeterChannelConfiguratorViewModel))]
    public partial class LevelMeterChannelConfiguratorView
    {
        #region Constructor

        /// <summary>
        ///   Constructor
        /// </summary>
        [ExcludeFromCodeCoverage]
        public LevelMeterChannelConfiguratorView() : base()
        {
            // The layout and bindings come from the XAML markup loaded here.
            InitializeComponent();
        }

        #endregion
    }
}

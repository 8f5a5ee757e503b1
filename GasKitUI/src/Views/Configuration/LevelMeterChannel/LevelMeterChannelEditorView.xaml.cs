/*
 * Code-behind of the level channel editor view, tied to LevelMeterChannelEditorViewModel by its
 * ViewModelType attribute; the constructor only loads the XAML layout.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.LevelMeterChannel;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.LevelMeterChannel
{
    /// <summary>
    ///   Editor view for level channel
    /// </summary>
    [ViewModelType(typeof (LevelMeterChannelEditorViewModel))]
    public partial class LevelMeterChannelEditorView
    {
        #region Constructor

        /// <summary>
        ///   Constructor
        /// </summary>
        [ExcludeFromCodeCoverage]
        public LevelMeterChannelEditorView() : base()
        {
            // All visual content and bindings come from the XAML loaded here.
            InitializeComponent();
        }

        #endregion
    }
}

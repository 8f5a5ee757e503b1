/*
 * Code-behind for the trade display editor WPF view, tagged with ViewModelType naming
 * TradeDisplayEditorViewModel; its only logic loads the markup.
 */
#region Using Directives

using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;

using ObraLix.ViewModels.Configuration.TradeDisplay;

#endregion

namespace GasKitUI.Views.Configuration.TradeDisplay
{
    /// <summary>
    /// Interaction logic for TradeDisplayEditorView.xaml
    /// </summary>
    [ViewModelType(typeof(TradeDisplayEditorViewModel))]
    public partial class TradeDisplayEditorView
    {
        /// <summary>
        /// The attribute keeps this XAML-loading constructor out of code coverage measurement.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public TradeDisplayEditorView()
        {
            InitializeComponent();
        }
    }
}

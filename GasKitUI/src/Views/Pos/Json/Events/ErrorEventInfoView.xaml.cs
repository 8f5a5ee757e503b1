/*
 * Code-behind pairing a XAML user control with ErrorEventInfoViewModel through the attribute; its
 * constructor just loads the markup.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.Json.Events;

namespace GasKitUI.Views.Pos.Json.Events
{
    /// <summary>
    /// Interaction logic for ErrorEventInfoView.xaml
    /// </summary>
    [ViewModelType(typeof(ErrorEventInfoViewModel))]
    public partial class ErrorEventInfoView : UserControl
    {
        /// <summary>
        /// Kept out of coverage metrics.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public ErrorEventInfoView()
        {
            // Named XAML elements are usable only after this call.
            InitializeComponent();
        }
    }
}

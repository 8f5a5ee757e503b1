/*
 * Code-behind for PinPadEditorView.xaml, derived from GkScreenControl and declared for
 * PinPadEditorViewModel; the constructor only loads the markup.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using ObraLix.ViewModels.Configuration.PinPad;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Configuration.PinPad
{
    /// <summary>
    /// Interaction logic for PinPadEditorView.xaml
    /// </summary>
    [ViewModelType(typeof (PinPadEditorViewModel))]
    public partial class PinPadEditorView : GkScreenControl
    {
        /// <summary>
        /// ExcludeFromCodeCoverage keeps coverage tools from measuring this constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public PinPadEditorView()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for PinPadListItemControl.xaml, declared for PinPadListItemViewModel, which
 * PinPadDescriptionControl also names.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Configuration.PinPad;

namespace GasKitUI.Views.Configuration.PinPad
{
    /// <summary>
    /// Interaction logic for PinPadListItemControl.xaml
    /// </summary>
    [ViewModelType(typeof(PinPadListItemViewModel))]
    public partial class PinPadListItemControl : GkUiElement
    {
        [ExcludeFromCodeCoverage]
        public PinPadListItemControl()
        {
            // Builds the control's content from its XAML.
            InitializeComponent();
        }
    }
}

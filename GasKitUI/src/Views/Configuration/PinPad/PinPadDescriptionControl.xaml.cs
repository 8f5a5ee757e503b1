/*
 * Code-behind for PinPadDescriptionControl.xaml, declared for PinPadListItemViewModel, the same
 * view model type that PinPadListItemControl names.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Configuration.PinPad;

namespace GasKitUI.Views.Configuration.PinPad
{
    /// <summary>
    /// Interaction logic for PinPadDescriptionControl.xaml
    /// </summary>
    [ViewModelType(typeof (PinPadListItemViewModel))]
    public partial class PinPadDescriptionControl : GkUiElement
    {
        [ExcludeFromCodeCoverage]
        public PinPadDescriptionControl()
        {
            // Builds the control's content from its XAML markup.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for the control mapped to ShiftListItemViewModel by the ViewModelType attribute; its
 * constructor just loads the XAML and is excluded from coverage.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.GkdDataTransmit;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.GkdDataTransmit
{
    /// <summary>
    /// Interaction logic for ShiftListItemControl.xaml
    /// </summary>
    [ViewModelType(typeof (ShiftListItemViewModel))]
    public partial class ShiftListItemControl
    {
        [ExcludeFromCodeCoverage]
        public ShiftListItemControl()
        {
            InitializeComponent();
        }
    }
}

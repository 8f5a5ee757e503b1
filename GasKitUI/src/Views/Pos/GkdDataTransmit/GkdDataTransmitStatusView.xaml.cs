/*
 * Code-behind for the view mapped to GkdDataTransmitStatusViewModel by the ViewModelType
 * attribute; its constructor only loads the XAML layout and is excluded from coverage.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Pos.GkdDataTransmit;
using LibCsBaseControls;
using LibCsControls.ValidateableControls;

namespace GasKitUI.Views.Pos.GkdDataTransmit
{
    /// <summary>
    /// Interaction logic for GkdDataTransmitStatusView.xaml
    /// </summary>
    [ViewModelType(typeof (GkdDataTransmitStatusViewModel))]
    public partial class GkdDataTransmitStatusView
    {
        [ExcludeFromCodeCoverage]
        public GkdDataTransmitStatusView()
        {
            InitializeComponent();
        }
    }
}

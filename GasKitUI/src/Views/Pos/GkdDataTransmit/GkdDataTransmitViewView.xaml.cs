/*
 * Code-behind for the view mapped to GkdDataTransmitViewModel by the ViewModelType attribute; its
 * constructor only loads the XAML and is excluded from coverage.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Pos.GkdDataTransmit;
using LibCsBaseControls;
using LibCsControls.ValidateableControls;

namespace GasKitUI.Views.Pos.GkdDataTransmit
{
    /// <summary>
    /// Interaction logic for GkdDataTransmitView.xaml
    /// </summary>
    [ViewModelType(typeof(GkdDataTransmitViewModel))]
    public partial class GkdDataTransmitView
    {
        [ExcludeFromCodeCoverage]
        public GkdDataTransmitView()
        {
            InitializeComponent();
        }
    }
}

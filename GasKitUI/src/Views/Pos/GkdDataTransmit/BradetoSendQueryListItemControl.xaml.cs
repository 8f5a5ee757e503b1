using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.GkdDataTransmit;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.GkdDataTransmit
{
    /// <summary>
    /// Interaction logic for BradetoSendQueryListItemControl.xaml
    /// </summary>
    [ViewModelType(typeof (BradetoSendQueryListItemViewModel))]
    public partial class BradetoSendQueryListItemControl
    {
        [ExcludeFromCodeCoverage]
        public BradetoSendQueryListItemControl()
        {
            InitializeComponent();
        }
    }
}

using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.PumpParams;

namespace GasKitUI.Views.Pos.PumpParams
{
    [ViewModelType(typeof(NozzleViewModel))]
    public partial class NozzleControl
    {
        [ExcludeFromCodeCoverage]
        public NozzleControl()
        {
            InitializeComponent();
        }
    }
}

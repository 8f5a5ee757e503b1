using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Configuration.BillAcceptor;

namespace GasKitUI.Views.Configuration.BillAcceptor
{
    /// <summary>
    /// Список купюроприёмников в конфигураторе.
    /// </summary>
    [ViewModelType(typeof(BillAcceptorConfiguratorViewModel))]
    public partial class BillAcceptorConfiguratorView : GkScreenControl
    {
        [ExcludeFromCodeCoverage]
        public BillAcceptorConfiguratorView()
        {
            InitializeComponent();
        }
    }
}

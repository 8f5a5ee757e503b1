using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.BillAcceptor;

namespace GasKitUI.Views.Configuration.BillAcceptor
{
    /// <summary>
    /// Элемент списка купюроприёмников в конфигураторе.
    /// </summary>
    [ViewModelType(typeof(BillAcceptorListItemViewModel))]
    public partial class BillAcceptorListItemControl
    {
        [ExcludeFromCodeCoverage]
        public BillAcceptorListItemControl()
        {
            InitializeComponent();
        }
    }
}

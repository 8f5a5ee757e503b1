using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Configuration.BillAcceptor;

namespace GasKitUI.Views.Configuration.BillAcceptor
{
    /// <summary>
    /// Редактор купюроприёмника в конфигураторе.
    /// </summary>
    [ViewModelType(typeof(BillAcceptorEditorViewModel))]
    public partial class BillAcceptorEditorView : GkScreenControl
    {
        [ExcludeFromCodeCoverage]
        public BillAcceptorEditorView()
        {
            InitializeComponent();
        }
    }
}

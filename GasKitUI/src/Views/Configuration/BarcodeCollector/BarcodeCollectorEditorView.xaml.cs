using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Configuration.BarcodeCollector;

namespace GasKitUI.Views.Configuration.BarcodeCollector
{
    /// <summary>
    /// Редактор терминала сбора данных в конфигураторе.
    /// </summary>
    [ViewModelType(typeof(BarcodeCollectorEditorViewModel))]
    public partial class BarcodeCollectorEditorView : GkScreenControl
    {
        [ExcludeFromCodeCoverage]
        public BarcodeCollectorEditorView()
        {
            InitializeComponent();
        }
    }
}

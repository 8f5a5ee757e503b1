using ObraLix.ViewModels.Configuration.FuelTank;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Configuration.FuelTank
{
    /// <summary>
    /// Interaction logic for FuelTankEditorView.xaml
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof (FuelTankEditorViewModel))]
    public partial class FuelTankEditorView : GkScreenControl
    {
        /// <summary>
        /// Создать экземпляр класса <see cref="FuelTankEditorView"/>
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public FuelTankEditorView()
        {
            InitializeComponent();
        }
    }
}

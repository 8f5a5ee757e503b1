using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.FuelPump;
using LibCsBaseControls;
using LibCsBaseControls.Common;
namespace GasKitUI.Views.Configuration.FuelPump.Editor
{
    /// <summary>
    /// Interaction logic for NozzleTankListItemControl.xaml
    /// </summary>
    [ViewModelType(typeof(NozzleTankListItemViewModel))]
    public partial class NozzleTankListItemControl : GkControl
    {
        /// <summary>
        /// Создать экземпляр класса <see cref="NozzleTankListItemControl"/>.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public NozzleTankListItemControl()
        {
            InitializeComponent();
        }
    }
}

// ReSharper disable once CheckNamespace
namespace GasKitUI.Views.Configuration.PayMode
{
    using System.Diagnostics.CodeAnalysis;
    using LibCsBaseControls;

    /// <summary> Логика взаимодействия для UnitControllerPayModeDescriptionControl.xaml </summary>
    [ViewModelType(typeof(ObraLix.ViewModels.Configuration.PayMode.SimplePayModeReadOnlyViewModel))]
    public partial class UnitControllerPayModeDescriptionControl
    {
        /// <summary>
        /// InitializeComponent, generated from this partial class's XAML, builds the control's
        /// elements, so it must run before any of them are used. The attribute keeps this
        /// constructor out of coverage reports.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public UnitControllerPayModeDescriptionControl()
        {
            InitializeComponent();
        }
    }
}

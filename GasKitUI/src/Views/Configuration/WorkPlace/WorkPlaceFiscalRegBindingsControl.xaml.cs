namespace GasKitUI.Views.Configuration.WorkPlace
{
    using System.Diagnostics.CodeAnalysis;
    using Catel.Windows.Controls;
    using ObraLix.ViewModels.Configuration.WorkPlace;
    using LibCsBaseControls;

    /// <summary>
    /// The workplace's FiscalReg to fuel kind and department bindings; hosted by the workplace editor over its WorkPlace.
    /// </summary>
    [ViewModelType(typeof(WorkPlaceFiscalRegBindingsViewModel))]
    public partial class WorkPlaceFiscalRegBindingsControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        public WorkPlaceFiscalRegBindingsControl()
        {
            this.InitializeComponent();
        }
    }
}

using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.FuelPump;
using LibCsControls.Attached.Adorners;

namespace GasKitUI.Views.Configuration.FuelPump.Editor
{
    /// <summary>
    /// Interaction logic for NozzleListItemControl.xaml
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof (NozzleViewModel))]
    public partial class NozzleListItemControl
    {
        /// <summary>
        /// Создать экземпляр класса <see cref="NozzleListItemControl"/>.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public NozzleListItemControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Get called when the view model attached to the object with <see cref="T:Catel.IViewModel" /> has changed.
        /// </summary>
        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();
            if (ViewModel is NozzleViewModel)
                SetValue(ValidateableControlAdorner.ValidationModelProperty, (ViewModel as NozzleViewModel).Validator);
            else
                ClearValue(ValidateableControlAdorner.ValidationModelProperty);
        }
    }
}

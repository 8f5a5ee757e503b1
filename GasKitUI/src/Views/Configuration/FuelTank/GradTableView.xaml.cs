using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.FuelTank;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsControls;
namespace GasKitUI.Views.Configuration.FuelTank
{
    [ExcludeFromCodeCoverage]
    internal class GradTableDataGrid : GkDataGrid<GradTableItemData>
    {
    }

    /// <summary>
    /// Interaction logic for GradTableView.xaml
    /// </summary>
    [ViewModelType(typeof (GradTableViewModel))]
    public partial class GradTableView
    {
        /// <summary>
        /// Создать экземпляр класса <see cref="GradTableView"/>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public GradTableView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Get called when the view model attached to the object with <see cref="T:Catel.IViewModel" /> has changed.
        /// </summary>
        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();

            var viewModel = ViewModel as GradTableViewModel;

            if (viewModel == null)
                return;

            viewModel.SetGradTableGrid(gradTableDataGrid);
        }
    }
}

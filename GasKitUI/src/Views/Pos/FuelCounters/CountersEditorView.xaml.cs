/*
 * Screen view for CountersEditorViewModel that hands its XAML-defined documentCountersGrid to the
 * view model each time a view model is attached, so the view model can work with the grid
 * directly.
 */
#region

using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.FuelCounters;
using LibCsBaseControls;
using LibCsBaseControls.Common;

#endregion

namespace GasKitUI.Views.Pos.FuelCounters
{
    /// <summary>
    /// Логика взаимодействия для CountersEditorView.xaml
    /// </summary>
    [ViewModelType(typeof(CountersEditorViewModel))]
    public partial class CountersEditorView : GkScreenControl
    {
        [ExcludeFromCodeCoverage]
        public CountersEditorView()
        {
            InitializeComponent();
        }

        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();

            var vm = ViewModel as CountersEditorViewModel;

            // The as-cast yields null for an absent or differently typed view model, and then the
            // grid is left unassigned.
            if (vm == null)
            {
                return;
            }

            vm.SetDocumentEditorGrid(documentCountersGrid);
        }

    }
}

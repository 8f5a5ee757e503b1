/*
 * Code-behind for the counters view linked to CountersViewModel; it clears the m_IsMoveFocus flag
 * before the XAML loads and answers focus refresh requests by focusing the counters grid.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.Views.Pos.FuelCounters;
using ObraLix.ViewModels.Pos.Pumps;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsMvvm.ViewModels;

namespace GasKitUI.Views.Pos.FuelCounters
{
    /// <summary> Interaction logic for CountersView.xaml. </summary>
    [ViewModelType(typeof(CountersViewModel))]
    public partial class CountersView
    {
        [ExcludeFromCodeCoverage]
        public CountersView()
        {
            // The flag is assigned before InitializeComponent, so it already holds false while the
            // XAML content is built.
            m_IsMoveFocus = false;
            InitializeComponent();
        }

        protected override void OnUpdateFocus(RefreshFocusArg Args)
        {
            // The FocusHelper result is handed straight to Args.SetFocused.
            Args.SetFocused(FocusHelper.Focus(
                "CountersView.FocusFirstDataGrid",
                countersGridControl
                ));
        }
    }
}

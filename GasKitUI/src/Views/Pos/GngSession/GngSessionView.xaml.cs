/*
 * Code-behind for the view mapped to GngSessionViewModel: it clears the inherited m_IsMoveFocus
 * flag before loading the XAML and, on each focus refresh, reports whether the data grid took
 * focus.
 */
using System.Windows;
using System.Windows.Controls;
using ObraLix.ViewModels.Pos.GngSession;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsControls;
using LibCsControls.ValidateableControls;

namespace GasKitUI.Views.Pos.GngSession
{
    /// <summary>
    /// Реализация UI низшего уровня для <see cref="GngSessionViewModel"/> 
    /// Представлен <see cref="SessionsDataGrid"/>
    /// </summary>
    [ViewModelType(typeof(GngSessionViewModel))]
    public partial class GngSessionView
    {
        public GngSessionView()
        {
            // Set before InitializeComponent, so the flag is already false while the XAML is
            // loaded.
            m_IsMoveFocus = false;

            InitializeComponent();
        }

        protected override void OnUpdateFocus(LibCsMvvm.ViewModels.RefreshFocusArg Args)
        {
            Args.SetFocused(FocusHelper.Focus("GngSessionView.FocusDataGrid", datagrid));
        }
    }
}

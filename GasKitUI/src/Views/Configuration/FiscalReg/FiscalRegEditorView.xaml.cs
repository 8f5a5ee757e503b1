/*
 * Code-behind for the fiscal register editor view, tied to FiscalRegEditorViewModel by the
 * ViewModelType attribute; besides loading its XAML, it chooses which element gets focus first.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using ObraLix.ViewModels.Configuration.FiscalReg;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsServices.ScreenNavigation;

namespace GasKitUI.Views.Configuration.FiscalReg
{
    /// <summary>
    /// Логика взаимодействия для FiscalRegEditorView.xaml
    /// </summary>
    [ViewModelType(typeof(FiscalRegEditorViewModel))]
    public partial class FiscalRegEditorView
    {
        [ExcludeFromCodeCoverage]
        public FiscalRegEditorView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Overrides the view's default-focus hook. It passes FocusHelper the name "DisplayName",
        /// the NumberFisc element from the XAML and two nulls, then returns FocusHelper's bool
        /// result unchanged.
        /// </summary>
        protected override bool SetDefaultFocus()
        {
            return FocusHelper.Focus("DisplayName", NumberFisc, null, null);
        }
    }
}

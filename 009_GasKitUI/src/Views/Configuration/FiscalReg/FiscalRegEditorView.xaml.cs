using System.Diagnostics.CodeAnalysis;
using System.Windows;
using ObraLix.AccessRights.Common.AppAccessRights.Configuration.FiscalReg;
using ObraLix.AccessRights.Common.AppAccessRights.Configuration.FiscalReg.Common;
using ObraLix.AccessRights.Lib;
using ObraLix.Messages.Component.Configuration.FiscalReg.Common;
using ObraLix.ViewModels.Configuration.FiscalReg;
using ObraLix.ViewModels.Configuration.FiscalReg.Helpers;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Controls.QuickMessage;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsServices.Dialog;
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

        protected override bool SetDefaultFocus()
        {
            return FocusHelper.Focus("DisplayName", NumberFisc, null, null);
        }
    }
}

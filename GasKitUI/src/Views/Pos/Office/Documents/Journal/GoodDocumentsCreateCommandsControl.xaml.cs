/*
 * Popup content that lists the commands for creating new goods documents, bound to
 * GoodDocumentsCreateCommandsViewModel. When focus is refreshed, it asks to put focus on the
 * command list.
 */
using System.Windows.Controls;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsMvvm.ViewModels;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Office.Documents.Journal
{
    [ViewModelType(typeof(GoodDocumentsCreateCommandsViewModel))]
    public partial class GoodDocumentsCreateCommandsControl : GkPopupContentControl
    {
        [ExcludeFromCodeCoverage]
        public GoodDocumentsCreateCommandsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The request goes through FocusHelper.FocusOnce under a fixed key, and its result is
        /// reported through Args.
        /// </summary>
        protected override void OnUpdateFocus(RefreshFocusArg Args)
        {
            Args.SetFocused(FocusHelper.FocusOnce("GoodDocumentsCreateCommandsControl.OnOpened", cmdList));
        }
    }
}

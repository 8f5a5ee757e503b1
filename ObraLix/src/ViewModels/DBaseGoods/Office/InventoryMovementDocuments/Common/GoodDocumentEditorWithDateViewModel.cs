/*
 * Adds an open/closed flag for a date picker to the generic goods-document editor, plus two
 * commands that set it. The constructor passes every dependency on unchanged to the base editor,
 * creates the flag as open, then builds and registers both commands through the command factory.
 * Views read the flag through IsDatePickerOpen; OpenDatePicker writes true and CloseDatePicker
 * writes false. This class keeps no other state.
 */
using Catel.Data;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using CoreCs.Units.common.v2.Editor;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Services;
using CoreCli;
using CoreCli.Log;
using VelveTo.AccessManager;
using VelveTo.SalesManager;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.TheChief;
using ObraLix.Services.GkStatus;
using ObraLix.Services.IPleaseWaitService;
using ObraLix.Services.Message;
using ObraLix.Services.SoundEffectService;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using LibCsBaseControls.ValidationNavigationService;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common {
    /// <summary>
    /// Abstract, so concrete document editors supply the document, item and item-data types. The
    /// constraints are the same three the base editor requires.
    /// </summary>
    public abstract class GoodDocumentEditorWithDateViewModel<TDocument, TItem, TDocItem>
        : GoodDocumentEditorScreenViewModel<TDocument, TItem, TDocItem>
        where TDocument : class, IGoodDocument<TItem> 
            where TItem : class, IGoodDocumentItem 
                where TDocItem : GoodDocumentItemData<TItem>
    {    
        /// <summary>
        /// Nullable, but this class only ever writes true or false. It is readonly, so the same
        /// instance is handed out through IsDatePickerOpen for the view model's lifetime.
        /// </summary>
        private readonly DispatcherEditableValue<bool?> m_IsDatePickerOpen;

        protected GoodDocumentEditorWithDateViewModel(
            IGoodDocumentEditorScreen<TDocument, TItem> GoodDocumentEditorScreen,
            IDBaseGoodsManager DBaseGoodsManager,
            IUserRightsManager UserRightsManager,
            IDocumentPrintFormsManager DocumentPrintFormsManager,
            IValueEditorFactory ValueEditorFactory,
            IAsyncMeasurableEditorFactory MeasurableEditorFactory,
            IItemsCollectionViewFactory ItemsCollectionViewFactory,
            IExecutorWithStatusFactory ExecutorWithStatusFactory,
            IGkCommandFactory GkCommandFactory,
            IPleaseWaitService PleaseWaitService,
            IAsyncExecutorFactory ExecutorFactory,
            IGasKitNavigation GasKitNavigation,
            IMessageService MessageService,
            IValidationNavigationService ValidationNavigationService,
            ISoundEffectService SoundEffectService,
            IDispatcherService DispatcherService,
            IGasKitStatusService GasKitStatusService,
            ILog Log)
            : base(
                GoodDocumentEditorScreen,
                DBaseGoodsManager,
                UserRightsManager,
                DocumentPrintFormsManager,
                ValueEditorFactory,
                MeasurableEditorFactory,
                ItemsCollectionViewFactory,
                ExecutorWithStatusFactory,
                GkCommandFactory,
                PleaseWaitService,
                ExecutorFactory,
                GasKitNavigation,
                MessageService,
                ValidationNavigationService,
                SoundEffectService,
                DispatcherService,
                GasKitStatusService,
                Log)
        {
            // The picker starts open, so a new editor shows it until CloseDatePicker runs.
            m_IsDatePickerOpen = new DispatcherEditableValue<bool?>(true);
            
            // The assignment inside the call sets the property before RegisterCommand receives it.
            // The string is the command's name passed to the factory.
            RegisterCommand(OpenDatePicker = GkCommandFactory
                .CreateCommand( OnOpenDatePickerExecute, "OpenDatePicker")
                .Build());
            RegisterCommand(CloseDatePicker = GkCommandFactory
                .CreateCommand( OnCloseDatePickerExecute, "CloseDatePicker")
                .Build());
        }

        /// <summary>
        /// Exposed as IValue rather than the concrete editable type. Outside code therefore goes
        /// through the commands to change it.
        /// </summary>
        public IValue<bool?> IsDatePickerOpen {
            get { return m_IsDatePickerOpen; }
        }

        public ICommand OpenDatePicker { get; private set; }
        public ICommand CloseDatePicker { get; private set; }
        
        /// <summary>
        /// Always succeeds. Running it while the picker is already open just writes true again.
        /// </summary>
        private Result OnOpenDatePickerExecute()
        {
            m_IsDatePickerOpen.Value = true;
            return ResCode.Ok;
        }

        /// <summary>
        /// Mirror of OnOpenDatePickerExecute: it writes false and returns Ok every time.
        /// </summary>
        private Result OnCloseDatePickerExecute()
        {
            m_IsDatePickerOpen.Value = false;
            return ResCode.Ok;
        }
    }
}

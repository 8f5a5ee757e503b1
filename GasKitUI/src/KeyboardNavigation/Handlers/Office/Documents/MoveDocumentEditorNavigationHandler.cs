/*
 * Registers the keyboard triggers of the move document editor view and binds each one to a command
 * of its screen view model. DoUpdate runs the inherited registration and then five private
 * helpers, each of which builds a TriggerAdder by name from a key or user action and attaches
 * conditions and a command inside a using block. Enter and Esc act only while focus is in the
 * items grid, and they are split by the grid's editing state. Apply, cancel and remove-item follow
 * user actions and the view's matching controls, and the print button is taken from the view.
 */
using VelveTo.Configurator;
using GasKitUI.Views.Pos.Office.Documents.Move;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Move;
using System.Windows.Controls.Primitives;

using CoreCli.Log;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers.Office.Documents
{
    #region MoveDocumentEditorNavigationHandler

    /// <summary>
    /// Представляет обработчик навигации клавиатуры в редакторе документа перемещения
    /// </summary>
    /// <remarks>
    /// Класс отвечает за управление
    /// навигацией клавиатуры в документах перемещения.
    /// </remarks>
    internal class MoveDocumentEditorNavigationHandler
        : GoodsDocumentEditorNavigationHandler<
            MoveDocumentView,
            MoveGoodDocumentEditorScreenViewModel,
            IMoveGoodDocument,
            IMoveGoodDocumentItem,
            MoveGoodDocumentItemData
            >
    {
        #region Constructors

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="MoveDocumentEditorNavigationHandler"/>
        /// </summary>
        /// <param name="HotKeysManager">Менеджер горячих клавиш</param>
        /// <param name="Log">Объект журнала событий</param>
        public MoveDocumentEditorNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {

        }

        #endregion

        #region Methods

        /// <summary>
        /// Метод обновления настроек навигации клавиатуры
        /// </summary>
        /// <param name="HotKeysManager">Менеджер горячих клавиш</param>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            // The inherited registration runs before the triggers specific to this editor are
            // added; the five helpers below share no state, so their relative order only sets the
            // sequence of registration.
            base.DoUpdate(HotKeysManager);
            RegisterStartEditingCommand();
            RegisterCancelEditingCommand();
            RegisterApplyDocumentTrigger();
            RegisterCancelDocumentTrigger();
            RegisterRemoveItemTrigger();
        }

        /// <summary>
        /// Метод получения кнопки печати документа
        /// </summary>
        /// <param name="View">View представление</param>
        protected override ToggleButton GetPrintButton(MoveDocumentView View)
        {
            // Printing is reached through the view's popup toggle button, returned as is, so the
            // base class works with whatever control the view exposes under that name.
            return View.TogglePopupButton;
        }

        /// <summary>
        /// Регистрирует горячие клавиши для действия "Начать редактирование"
        /// </summary>
        private void RegisterStartEditingCommand()
        {
            // Enter is registered without a hint; the conditions and the command are attached
            // inside the using scope while the built adder is still alive.
            using (TriggerAdder<MoveDocumentView, MoveGoodDocumentEditorScreenViewModel, TUserActions> trigger =
                NewTriggerAdder("StartEditing")
                .ForHotKey(Keys.Enter, false)
                .WithNoHint()
                .Build())
            {
                // Restricting the trigger to focus within the items grid keeps Enter free for
                // other controls of the view.
                trigger.WhenFocusWithin(x => x.moveDocumentItemsDataGrid);
                // Enter starts editing only when the grid is not already editing; for example, a
                // second Enter during editing fails this check and the command is not run.
                trigger.WhenTrue(view => !view.moveDocumentItemsDataGrid.IsEditing, "WhenNotEditing");

                // The second argument is passed as null.
                trigger.DoCommand(x => x.StartEditing, null);
            }
        }

        /// <summary>
        /// Регистрирует горячие клавиши для действия "Отменить редактирование"
        /// </summary>
        private void RegisterCancelEditingCommand()
        {
            // Esc mirrors the Enter trigger: same grid focus rule, opposite editing condition.
            using (TriggerAdder<MoveDocumentView, MoveGoodDocumentEditorScreenViewModel, TUserActions> trigger =
                NewTriggerAdder("CancelEditing")
                .ForHotKey(Keys.Esc, false)
                .WithNoHint()
                .Build())
            {
                trigger.WhenFocusWithin(x => x.moveDocumentItemsDataGrid);
                // This condition is the exact negation of the one used for Enter, so in any single
                // grid state only one of the two triggers can fire.
                trigger.WhenTrue(view => view.moveDocumentItemsDataGrid.IsEditing, "WhenEditing");

                // The second argument is passed as null here too.
                trigger.DoCommand(x => x.CancelEditing, null);
            }
        }

        /// <summary>
        /// Регистрирует горячие клавиши для применения документа
        /// </summary>
        private void RegisterApplyDocumentTrigger()
        {
            // Apply is driven by the global save-apply user action rather than a fixed key, tied
            // to the view's ApplyDocument control, and marked persistent.
            using (TriggerAdder<MoveDocumentView, MoveGoodDocumentEditorScreenViewModel, TUserActions> trigger =
                NewTriggerAdder("GoodsCatalogApplyDocument")
                .ForAction(TUserActions.UAGlobalSaveApply, false)
                .ForControl(x => x.ApplyDocument)
                .IsPersistent()
                .Build())
            {
                // The document is applied through the view model's ApplyDocument command.
                trigger.DoCommand(x => x.ApplyDocument, null);
            }
        }

        /// <summary>
        /// Регистрирует горячие клавиши для отмены документа
        /// </summary>
        private void RegisterCancelDocumentTrigger()
        {
            // Cancelling follows the global reset-input action and the CancelDocument control, and
            // is persistent like the apply trigger.
            using (TriggerAdder<MoveDocumentView, MoveGoodDocumentEditorScreenViewModel, TUserActions> trigger =
                NewTriggerAdder("GoodsCatalogCancelDocument")
                .ForAction(TUserActions.UAGlobalResetInput, false)
                .ForControl(x => x.CancelDocument)
                .IsPersistent()
                .Build())
            {
                // The trigger is named for cancelling, but the command it calls is
                // DiscardDocument.
                trigger.DoCommand(x => x.DiscardDocument, null);
            }
        }

        /// <summary>
        /// Регистрирует горячие клавиши для удаления позиции документа
        /// </summary>
        private void RegisterRemoveItemTrigger()
        {
            // Unlike the apply and cancel triggers, removing an item is not marked persistent and
            // has no focus or editing condition.
            using (TriggerAdder<MoveDocumentView, MoveGoodDocumentEditorScreenViewModel, TUserActions> trigger =
                NewTriggerAdder("RemoveItem")
                .ForAction(TUserActions.UASystemRemoveItem, false)
                .ForControl(x => x.RemoveItem)
                .Build())
            {
                // The item is removed through the view model's RemoveItem command.
                trigger.DoCommand(x => x.RemoveItem, null);
            }
        }

        #endregion
    }

    #endregion
}

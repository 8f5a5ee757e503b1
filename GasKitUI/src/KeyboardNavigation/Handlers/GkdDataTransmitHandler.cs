/*
 * Binds keys on the data-transmit screen to its view model. Space inside the shift list passes the
 * list's selected items to the SelectShift command, Enter runs Confirm and Esc runs
 * CancelGkdDataTransmit. DoUpdate registers all three triggers through the base class's trigger
 * builder, each with no hint.
 */
using System.Windows;
using System.Windows.Input;
using GasKitUI.Views.Pos.GkdDataTransmit;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.GkdDataTransmit;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    /// <summary>
    /// Обработчик навигации по экрану передачи данных в ГКД
    /// </summary>
    internal class GkdDataTransmitHandler
        : GasKitNavigationHandler<GkdDataTransmitView, GkdDataTransmitViewModel>
    {
        #region constructor

        public GkdDataTransmitHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log)
            : base(HotKeysManager, Log)
        {
            
        }

        #endregion

        #region override

        /// <summary>
        /// Список команд
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterSelectShiftTrigger();
            RegisterConfirmTrigger();
            RegisterCancelGkdDataTransmitTrigger();
        }

        #endregion

        #region private

        /// <summary>
        /// Выделить смену
        /// </summary>
        private void RegisterSelectShiftTrigger()
        {
            // This trigger fires only while keyboard focus is inside ShiftList.
            using (var adder = base.NewTriggerAdder("SelectShift")
                .ForHotKey(Keys.Space, false).WithNoHint().Build())
            {
                adder.WhenFocusWithin(View => View.ShiftList);
                adder.DoCustomAction(OnSelectShiftWithParam);
            }
        }

        /// <summary>
        /// Подтвердить действие
        /// </summary>
        private void RegisterConfirmTrigger()
        {
            // Unlike the Space trigger, Enter has no focus condition here, so it runs Confirm
            // without checking which element has focus.
            using (var adder = base.NewTriggerAdder("Confirm")
                .ForHotKey(Keys.Enter, false).WithNoHint().Build())
            {
                adder.DoCommand(Vm => Vm.Confirm);
            }
        }

        /// <summary>
        /// Выход из экрана
        /// </summary>
        private void RegisterCancelGkdDataTransmitTrigger()
        {
            using (var adder = base.NewTriggerAdder("CancelGkdDataTransmit")
                .ForHotKey(Keys.Esc, false).WithNoHint().Build())
            {
                adder.DoCommand(Vm => Vm.CancelGkdDataTransmit);
            }
        }

        /// <summary>
        /// Обработка события SelectShift
        /// </summary>
        private bool OnSelectShiftWithParam(GkdDataTransmitView View,GkdDataTransmitViewModel ViewModel, FrameworkElement FocusedElement)
        {
            // Each path returns true, so a null view, view model or list is logged and reported
            // the same as a successful selection.
            if (View == null || ViewModel == null)
            {
                CoreCli.Log.Logs.Error(m_Log, "OnSelectShiftWithParam() - View or ViewModel is null");
                return true;
            }

            if (View.ShiftList == null)
            {
                CoreCli.Log.Logs.Error(m_Log, "OnSelectShiftWithParam() - ShiftListBox is null");
                return true;
            }

            var selectedItems = View.ShiftList.SelectedItems;
            // A null selection skips the command without logging, unlike the checks above.
            if (selectedItems == null)
            {
                return true;
            }

            // The whole SelectedItems collection is the command parameter, so the view model
            // receives every selected shift at once, not only the focused item.
            ViewModel.SelectShift.Execute(selectedItems);
            return true;
        }

        #endregion
    }
}

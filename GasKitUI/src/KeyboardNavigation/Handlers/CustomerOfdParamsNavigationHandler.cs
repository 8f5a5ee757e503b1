/*
 * Assigns keys to the customer parameter form. Esc runs the view model's CancelParams command.
 * Enter and Up/Down are shared by several triggers, and each trigger is limited by a focus
 * condition, so one key acts differently per field. In CustomerInn, Enter submits and Up moves to
 * CustomerName. Within CustomerName, Enter and Down both move focus to CustomerInn.
 */
using VelveTo.Configurator;
using GasKitUI.Views.Pos.Sales.Basket;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales.Basket;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers {
    /// <summary>
    /// Обработчик горячих клавиш для представления <see cref="CustomerOfdParamsView"/>.
    /// </summary>
    internal class CustomerOfdParamsNavigationHandler : GasKitNavigationHandler<CustomerOfdParamsView, CustomerOfdParamsViewModel> {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="CustomerOfdParamsNavigationHandler"/>.
        /// </summary>
        /// <param name="HotKeysManager">Менеджер горячих клавиш.</param>
        /// <param name="Log">Журнал.</param>
        public CustomerOfdParamsNavigationHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log) : base(HotKeysManager, Log){
        }

        /// <summary>
        /// Вызывает перерегистрацию нативных команд.
        /// </summary>
        /// <param name="HotKeysManager">Менеджер горячих клавиш.</param>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager) {
            // Подтверждение параметров
            RegisterSubmitTrigger();

            // Отмена ввода параметров
            RegisterCancelTrigger();

            // Переход к наименованию контрагента
            RegisterMoveFocusToCustomerNameTrigger();

            // Переход к ИНН контрагента
            RegisterMoveFocusToCustomerInnTrigger();
        }

        #region Cancel trigger
        /// <summary>
        /// This trigger has no focus condition, so Esc cancels from any field in the view.
        /// </summary>
        private void RegisterCancelTrigger() {
            using (var trigger = NewTriggerAdder("Cancel")
                .ForHotKey(Keys.Esc, false)
                .WithNoHint()
                .Build()) {

                // Отменяем ввод параметров
                trigger.DoCommand(x => x.CancelParams);
            }
        }
        #endregion

        #region Submit trigger
        private void RegisterSubmitTrigger() {
            using (var trigger = NewTriggerAdder("Submit")
                .ForHotKey(Keys.Enter, false)
                .WithNoHint()
                .Build()) {

                // Enter submits only while CustomerInn is focused. From CustomerName, the Enter
                // trigger in RegisterMoveFocusToCustomerInnTrigger moves focus instead, so the
                // user must pass through the Inn field before submitting.
                trigger.WhenFocusedElement("CustomerInn");
                trigger.DoCommand(x => x.SubmitParams);
            }
        }
        #endregion

        #region Move focus to customer name trigger
        private void RegisterMoveFocusToCustomerNameTrigger() {
            using (var trigger = NewTriggerAdder("MoveFocusToCustomerName")
                .ForHotKey(Keys.Up, false)
                .WithNoHint()
                .Build()) {

                // Up acts only from CustomerInn, and no Up trigger is registered for CustomerName.
                trigger.WhenFocusedElement("CustomerInn");
                trigger.DoFocus(view => view.CustomerName);
            }
        }
        #endregion

        #region Move focus to customer inn trigger
        private void RegisterMoveFocusToCustomerInnTrigger() {
            using (var trigger = NewTriggerAdder("MoveFocusToCustomerInn")
                .ForHotKey(Keys.Enter, false)
                .WithNoHint()
                .Build()) {

                // This check receives the view's CustomerName element itself, rather than a name
                // string as in the checks above.
                trigger.WhenFocusWithin(x => x.CustomerName);
                trigger.DoFocus(View => View.CustomerInn);
            }

            using (var trigger = NewTriggerAdder("MoveFocusToEmail")
                .ForHotKey(Keys.Down, false)
                .WithNoHint()
                .Build()) {

                // Down from CustomerName also lands on CustomerInn, so Enter and Down make the
                // same move from that field.
                trigger.WhenFocusWithin(x => x.CustomerName);
                trigger.DoFocus(View => View.CustomerInn);
            }
        }
        #endregion
    }
}

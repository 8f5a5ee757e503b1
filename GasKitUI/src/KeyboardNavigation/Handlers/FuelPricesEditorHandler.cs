using System.Windows.Controls;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.FuelPrices;
using GasKitUI.Views.Pos.FuelPrices;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    /// <summary>
    /// Обработчик навигации редактора цен на топливо
    /// </summary>
    internal class FuelPricesEditorHandler : GasKitNavigationHandler<FuelPricesEditorView, FuelPricesEditorViewModel>
    {
        #region constructor

        /// <summary>
        ///		Конструктор.
        /// </summary>
        /// <param name="HotKeysManager">Менеджер горячих клавиш.</param>
        /// <param name="Log">Объект лога.</param>
        public FuelPricesEditorHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        #endregion

        #region override

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {

            StartEditing();
            CancelEditing();
            OpenDatePicker();
            CloseDatePicker();
            RegisterApplySaveChangesTrigger();
            RegisterCancelChangesTrigger();
        }

        #endregion

        #region private

        /// <summary>
        /// Начать редактирование
        /// </summary>
        private void StartEditing()
        {
            using (var adder = base.NewTriggerAdder("StartEditing")
                .ForHotKey(Keys.Enter, false) //hot key
                .WithNoHint() // без хинта
                .Build())
            {
                adder.WhenFocusWithin(v => v.pricesGrid); //если элемент в фокусе
                adder.WhenTrue(view => !view.pricesGrid.IsEditing, "WhenNotEditing"); //если мы не редактируем
                adder.DoCommand(x => x.StartEditing);
            }
        }

        /// <summary>
        /// Отменить редактирование
        /// </summary>
        private void CancelEditing()
        {
            using (var adder = base.NewTriggerAdder("CancelEditing")
                .ForHotKey(Keys.Esc, false) //hot key
                .WithNoHint() // без хинта
                .Build())
            {
                adder.WhenFocusWithin(v => v.pricesGrid); //если элемент в фокусе
                adder.WhenTrue(view => view.pricesGrid.IsEditing, "Whenditing"); //если мы уже редактируем 
                adder.DoCommand(x => x.CancelEditing);
            }
        }

        /// <summary>
        /// Открыть поле выбора даты
        /// </summary>
        private void OpenDatePicker()
        {
            using (var adder = base.NewTriggerAdder("OpenDatePicker")
                .ForHotKey(Keys.Enter, false) //hot key
                .WithNoHint() // без хинта
                .Build())
            {
                adder.WhenFocusWithin("orderDatePicker"); //если элемент в фокусе
                adder.DoCommand(x => x.OpenDatePicker);
            }
        }

        /// <summary>
        /// Закрыть поле выбора даты
        /// </summary>
        private void CloseDatePicker()
        {
            using (var adder = base.NewTriggerAdder("CloseDatePicker")
                .ForHotKey(Keys.Esc, false) //hot key
                .WithNoHint() // без хинта
                .Build())
            {
                adder.WhenTrue(view => view.orderDatePicker.IsDropDownOpen, "IsDropDownOpen"); //если мы редактируем
                adder.DoCommand(x => x.CloseDatePicker);
            }
        }

        /// <summary>
        /// Применить изменения
        /// </summary>
        private void RegisterApplySaveChangesTrigger()
        {
            using (var adder = base.NewTriggerAdder("FuelPriceEditorApplyChanges")
                .ForAction(TUserActions.UAGlobalSaveApply, false)
                .ForControl(x => x.ApplyChanges)
                .Build())
            {

                adder.DoCommand(x => x.ApplyChanges);
            }
        }

        /// <summary>
        /// Отменить изменения
        /// </summary>
        private void RegisterCancelChangesTrigger()
        {
            using (var adder = base.NewTriggerAdder("FuelPriceEditorCancelChanges")
                .ForAction(TUserActions.UAGlobalResetInput, false)
                .ForControl(x => x.CancelChanges)
                .Build())
            {
                adder.DoCommand(x => x.CancelChanges);
            }
        }

        #endregion
    }
}

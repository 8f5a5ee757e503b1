using CoreCli.Log;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.FuelPrices;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.FuelPrices;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    /// <summary>
    /// Класс обработчика клавиатуры
    /// для экрана "Цены на топливо"
    /// </summary>
    class FuelPricesHandler : GasKitNavigationHandler<FuelPricesView, FuelPricesViewModel>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public FuelPricesHandler(IGasKitHotKeysManager HotKeysManager,
                                 ILog Log)
                                : base(HotKeysManager, Log)
        { }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterOpenDelayPricesDocumentsTrigger();
            RegisterStartEditingTrigger();
        }

        /// <summary>
        /// Выполняет открытие документа с ценами в режиме редактирования
        /// при условии, что фокус находится на списке документов, и при этом фокус не на кнопке удаления документа
        /// без явного выделения команды для кнопки "Открыть"
        /// Выполняет это при нажатии Enter
        /// </summary>
        private void RegisterOpenDelayPricesDocumentsTrigger()
        {
            using (var trigger = NewTriggerAdder("OpenDelayPricesDocuments")
                                        .ForHotKey(Keys.Enter, IsRepeatAllowed: false)
                                        .WithNoHint()
                                        .Build())
            {
                trigger.WhenFocusWithin(View => View.DelayPricesDocuments);
                trigger.WhenNotFocusWithin("DeleteDocumentButton");
                trigger.DoCommand(Vm => Vm.OpenDelayPricesDocument);
            }
        }

        /// <summary>
        /// Обработчик кнопки "Начать редактирование"/"Начать ввод"
        /// </summary>
        private void RegisterStartEditingTrigger()
        {
            using (var trigger = NewTriggerAdder("ContinueEditing")
                                 .ForAction(TUserActions.UACommonStartResumeEditing, IsRepeatAllowed: false)
                                 .ForControl(x => x.continueEditBtn)
                                 .Build())
            {
                trigger.WhenTrue(vm => vm.IsEditingBegun.GetVal(), "Editing_Begun");
                trigger.DoCommand(vm => vm.OpenEditingDocument);
            }

            using (var trigger = NewTriggerAdder("StartEditing")
                                 .ForAction(TUserActions.UACommonStartResumeEditing, IsRepeatAllowed: false)
                                 .ForControl(x => x.startEditBtn)
                                 .Build())
            {
                trigger.WhenTrue(vm => !vm.IsEditingBegun.GetVal(), "Not_Editing_Begun");
                trigger.DoCommand(x => x.OpenPricesDocument);
            }
        }
    }
}

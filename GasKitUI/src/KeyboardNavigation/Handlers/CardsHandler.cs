/*
 * Binds keyboard input on the cards screen to commands of its view model. DoUpdate calls three
 * helpers, and each helper builds a named trigger with NewTriggerAdder, then sets its conditions
 * and command inside a using block. Down and Up move to the next or previous card, but only while
 * focus is within the cards grid. The start/resume editing action is registered twice with
 * opposite conditions on IsEditingBegun, so the command it runs depends on that value.
 */
using CoreCli.Log;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.LocalProcessing.Cards;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.LocalProcessing.Cards;
using KeyboardControl = LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    /// <summary>
    /// Класс обработчика клавиатуры
    /// для экрана "Карты"
    /// </summary>
    internal class CardsHandler : GasKitNavigationHandler<CardsView, CardsViewModel>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public CardsHandler(IGasKitHotKeysManager HotKeysManager,
                             ILog Log)
                           : base(HotKeysManager, Log)
        { }


        /// <summary>
        /// Registers every trigger of this screen by calling the helpers below.
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterNextCardTrigger();
            RegisterPrevCardTrigger();
            RegisterStartEditingTrigger();
        }

        /// <summary>
        /// Переход к следующей карте
        /// </summary>
        private void RegisterNextCardTrigger()
        {
            using (var trigger = NewTriggerAdder("NextCard")
                                 .ForHotKey(KeyboardControl.Keys.Down)
                                 .WithNoHint()
                                 .Build())
            {
                // Without this focus condition, Down would switch cards wherever focus is on the
                // screen.
                trigger.WhenFocusWithin(View => View.cardsGrid);
                trigger.DoCommand(Vm => Vm.NextCard);
            }
        }

        /// <summary>
        /// Переход к предыдущей карте
        /// </summary>
        private void RegisterPrevCardTrigger()
        {
            using (var trigger = NewTriggerAdder("PrevCard")
                                 .ForHotKey(KeyboardControl.Keys.Up)
                                 .WithNoHint()
                                 .Build())
            {
                // Up follows the same focus rule as Down, so it changes the card only inside the
                // cards grid.
                trigger.WhenFocusWithin(View => View.cardsGrid);
                trigger.DoCommand(Vm => Vm.PrevCard);
            }
        }


        /// <summary>
        /// Обработчик кнопки "Начать редактирование"/"Начать ввод"
        /// </summary>
        private void RegisterStartEditingTrigger()
        {
            // Both editing triggers use UACommonStartResumeEditing with repeats turned off. Each
            // is bound to its own button, and only the condition on IsEditingBegun decides which
            // one runs.
            using (var trigger = NewTriggerAdder("ContinueEditing")
                                 .ForAction(TUserActions.UACommonStartResumeEditing, IsRepeatAllowed: false)
                                 .ForControl(x => x.continueEditingBtn)
                                 .Build())
            {
                trigger.WhenTrue(vm => vm.IsEditingBegun.GetVal(), "Editing_Begun");
                trigger.DoCommand(vm => vm.OpenEditingDocument);
            }

            using (var trigger = NewTriggerAdder("StartEditing")
                                 .ForAction(TUserActions.UACommonStartResumeEditing, IsRepeatAllowed: false)
                                 .ForControl(x => x.startEditingBtn)
                                 .Build())
            {
                // This condition is the negation of the one above. When IsEditingBegun is false,
                // this trigger runs OpenCardsDocument; when it is true, the other trigger runs
                // OpenEditingDocument.
                trigger.WhenTrue(vm => !vm.IsEditingBegun.GetVal(), "Not_Editing_Begun");
                trigger.DoCommand(x => x.OpenCardsDocument);
            }
        }
    }
}

/*
 * Maps keys on the goods return selector screen directly to view-model commands: Enter selects the
 * goods, Down and Up step to the next or previous item, and Esc goes back. Each trigger is built
 * with no hint, and none sets a focus condition, so the work of moving through items and returning
 * is left to the commands.
 */
using VelveTo.Configurator;
using GasKitUI.Views.Pos.GoodsReturn;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.GoodsReturn;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class GoodsReturnSelectorNavigationHandler : GasKitNavigationHandler<GoodsReturnSelectorView, GoodsReturnSelectorViewModel>
    {
        public GoodsReturnSelectorNavigationHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log)
            : base(HotKeysManager, Log)
        {
        }


        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterGoodsSelectTrigger();
            RegisterNextItemTrigger();
            RegisterPreviousItemTrigger();
            RegisterBackTrigger();
        }

        private void RegisterBackTrigger()
        {
            // Esc passes false as the second ForHotKey argument, the same as Enter.
            using (var trigger = NewTriggerAdder("Back")
                .ForHotKey(Keys.Esc, false)
                .WithNoHint()
                .Build())
                trigger.DoCommand(x => x.Back);
        }

        private void RegisterPreviousItemTrigger()
        {
            // Up and Down pass true as the second ForHotKey argument, as the arrow-key triggers in
            // the goods popup handler also do.
            using (var trigger = NewTriggerAdder("PreviousItem")
                .ForHotKey(Keys.Up, true)
                .WithNoHint()
                .Build())
                trigger.DoCommand(x => x.PreviousItem);
        }

        private void RegisterNextItemTrigger()
        {
            // Moving to the next item is handled by the NextItem command, not by changing a list
            // control's index directly as the goods popup handler does.
            using (var trigger = NewTriggerAdder("NextItem")
                .ForHotKey(Keys.Down, true)
                .WithNoHint()
                .Build())
                trigger.DoCommand(x => x.NextItem);
        }

        private void RegisterGoodsSelectTrigger()
        {
            using (var trigger = NewTriggerAdder("GoodsSelect")
                .ForHotKey(Keys.Enter, false)
                .WithNoHint()
                .Build())
                trigger.DoCommand(x => x.SelectGoods);
        }

    }
}

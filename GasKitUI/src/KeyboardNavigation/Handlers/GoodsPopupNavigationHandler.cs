/*
 * Lets the arrow keys move the selection in the goods list while the user types in the search box,
 * without moving focus out of the search field. DoUpdate registers two mirrored triggers: Down and
 * Up hot keys, each guarded by focus within SearchTextBox, that change goodsListBox.SelectedIndex
 * directly rather than going through a view-model command.
 */
using System.Windows.Controls;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.Office.Documents.Common;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{

    internal class GoodsPopupNavigationHandler : GasKitNavigationHandler<GoodsPopupControl, GoodsPopupViewModel>
    {
        public GoodsPopupNavigationHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log) : base(HotKeysManager, Log)
        {
        }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterNextGoodsTrigger();
            RegisterPrevGoodsTrigger();
        }

        private void RegisterNextGoodsTrigger()
        {
            using (var trigger = NewTriggerAdder("NextGoods")
                .ForHotKey(Keys.Down, true)
                .WithNoHint()
                .Build())
            {
                trigger.WhenFocusWithin(x => x.SearchTextBox);
                trigger.DoCustomAction((Control, Model, Arg3) =>
                {
                    // Stops at the last item. With 5 items and index 4, the check 4 < 4 is false,
                    // so the index stays. With an empty list, SelectedIndex -1 < Count - 1 = -1 is
                    // false, so nothing changes.
                    if ((Control.goodsListBox).SelectedIndex < (Control.goodsListBox).Items.Count - 1)
                        (Control.goodsListBox).SelectedIndex += 1;
                    // Returns true whether or not the index moved.
                    return true;
                });
            }
        }

        private void RegisterPrevGoodsTrigger()
        {
            using (var trigger = NewTriggerAdder("PrevGoods")
                .ForHotKey(Keys.Up, true)
                .WithNoHint()
                .Build())
            {
                trigger.WhenFocusWithin(x => x.SearchTextBox);
                trigger.DoCustomAction((Control, Model, Arg3) =>
                {
                    // An index of 0, or -1 when nothing is selected, leaves the selection
                    // unchanged, so Up never wraps to the end of the list.
                    if ((Control.goodsListBox).SelectedIndex > 0)
                        (Control.goodsListBox).SelectedIndex -= 1;
                    return true;
                });
            }
        }
    }

}

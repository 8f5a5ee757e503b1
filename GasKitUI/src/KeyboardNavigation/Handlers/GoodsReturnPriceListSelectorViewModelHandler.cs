/*
 * Keyboard handler for the return price-list selector popup. It keeps the popup-list base
 * behaviour but replaces its select trigger with an Enter binding and registers no cancel trigger.
 */
using ObraLix;
using ObraLix.ViewModels;
using ObraLix.ViewModels.DBaseGoods;
using ObraLix.ViewModels.Pos.GoodsReturn;
using CoreCli.Log;
using LibCsMvvm;
using LibCsServices;
using VelveTo.Configurator;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using VelveTo.SalesManager;
using GasKitUI.Views.Pos.GoodsReturn;
using ObraLix.Services.KeyboardNavigation;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class GoodsReturnPriceListSelectorViewModelHandler : PopupListContentViewModelBaseHandler<GoodsReturnPricesSelectorControl, GoodsReturnPricesSelectorViewModel>
    {
        //Конструкторы
        public GoodsReturnPriceListSelectorViewModelHandler(IGasKitHotKeysManager HotKeysManager, object ControlTag, ILog Log)
        : base(HotKeysManager, ControlTag, Log)
        {
        }
        /// <summary>
        /// This constructor passes no control tag to the base, unlike the one above.
        /// </summary>
        public GoodsReturnPriceListSelectorViewModelHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log)
        {
        }

        protected override void RegisterSelectTrigger()
        {
            using (var TriggerAdder = NewTriggerAdder("Select")
            .ForHotKey(Keys.Enter, false)
            .WithNoHint().Build())
            {
                TriggerAdder.DoCommand(x => x.Select);
                // DoNotHandle is set after the Select command, so, going by its name, Enter is not
                // marked as consumed once Select runs.
                TriggerAdder.DoNotHandle();
            }
        }

        /// <summary>
        /// The empty override replaces the base cancel registration, so this handler adds no cancel
        /// hot key.
        /// </summary>
        protected override void RegisterCancelTrigger()
        {
        }
    }
}

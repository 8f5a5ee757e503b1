/*
 * Sets up keyboard navigation for the add-barcode popup by reusing the shared popup handler and
 * changing only how its close-popup trigger is configured.
 */
using System.Windows.Controls;
using GasKitUI.Views.Pos.Office.Catalogs.Goods;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Goods;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class GoodsCatalogBarCodePopupContentViewModelHandler : PopupContentViewModelBaseHandler<AddBarCodePopupControl, AddBarCodePopupControlViewModel>
    {
        public GoodsCatalogBarCodePopupContentViewModelHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        protected override void SetClosePopupTriggerAction(LibCsServices.KeyboardNavigation.TriggerAdder<AddBarCodePopupControl, AddBarCodePopupControlViewModel, VelveTo.Configurator.TUserActions> Trigger)
        {
            // Base setup runs first, then DoIgnore is added to the same trigger, so the base
            // conditions stay and only the trigger's action changes.
            base.SetClosePopupTriggerAction(Trigger);

            Trigger.DoIgnore();
        }
        
    }
}

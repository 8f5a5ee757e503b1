/*
 * Screen over fuel price documents that tracks two documents, Current and ExternCurrent, both set
 * through public setter methods. It subscribes to the price manager's Items collection in the
 * constructor and unsubscribes in DestroyedInt. When documents leave the collection, Current is
 * cleared if it was one of them, while ExternCurrent is left unchanged. Opening the screen depends
 * on the access permission, with FuePricesAccessDenied passed to SetCanOpen.
 */
namespace ObraLix.Screens.Pos.impl
{
    using System;
    using System.Collections.Specialized;
    using System.Linq;

    using VelveTo.Authorization;

    using ObraLix.Models.Pos.FuelPrice;
    using ObraLix.Models.Pos.PayMode;
    using ObraLix.Models.TheChief;
    using ObraLix.Screens.Navigation;

    using LibCsServices.ScreenNavigation;

    using global::CoreCli;
    using global::CoreCli.Log;

    using global::ObraLix.Screens.Common;

    [Serializable]
    public class FuelPricesScreen : ScreenWithNavigation, IFuelPricesScreen
    {
        public FuelPricesScreen(IUserPermission ScreenAccessPermission, IGasKitNavigation GasKitNavigation, IPayModeManager PayModeManager, IFuelPriceManager FuelPriceManager, ILog Log)
            : base(GasKitNavigation, UiScreens.screen_OPERATOR_FUELPRICES, ScreenAccessPermission, Log)
        {
            Catel.Argument.IsNotNull("PayModeManager", PayModeManager);
            Catel.Argument.IsNotNull("FuelPriceManager", FuelPriceManager);
            this.PayModeManager = PayModeManager;
            this.FuelPriceManager = FuelPriceManager;
            // When Items is null no handler is attached; DestroyedInt checks for null again before
            // it unsubscribes.
            if (FuelPriceManager.Items != null)
            {
                FuelPriceManager.Items.CollectionChanged += PricesDocumentsOnCollectionChanged;
            }
            SetCanOpen(ResCode.FuePricesAccessDenied);
        }

        public IPayModeManager PayModeManager { get; private set; }

        public IFuelPriceManager FuelPriceManager { get; private set; }

        public IFuelPriceDocument Current { get; private set; }
        public IFuelPriceDocument ExternCurrent { get; private set; }

        public void SetCurrent(IFuelPriceDocument NewCurrent)
        {
            Current = NewCurrent;
        }

        public void SetExternCurrent(IFuelPriceDocument NewCurrent)
        {
            ExternCurrent = NewCurrent;
        }

        protected override void DestroyedInt()
        {
            if (FuelPriceManager.Items != null) FuelPriceManager.Items.CollectionChanged -= PricesDocumentsOnCollectionChanged;
        }

        private void PricesDocumentsOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs Args)
        {
            // OldItems is set for Remove, Replace and Move and is null for Add and Reset, so a
            // Reset never clears Current.
            if (Args.OldItems != null)
            {
                ResetCurrentOnDelete(Args);
            }
        }

        private void ResetCurrentOnDelete(NotifyCollectionChangedEventArgs Args)
        {
            // Cast is lazy: elements are converted only when Any enumerates them, and an element
            // that is not an IFuelPriceDocument throws InvalidCastException at that point.
            var Doc = Args.OldItems.Cast<IFuelPriceDocument>();

            if (Doc == null)
            {
                Logs.Warning(Log, "[FuelPricesScreen]: PricesDocuments collection changed update,but can't cast it to IEnumerable<IFuelPriceDocument>!!!");
                return;
            }

            // Uses reference identity, so a different but equal document instance in OldItems
            // leaves Current set.
            var DeletedCurrent = Doc.Any(Document => ReferenceEquals(Current, Document));
            if (DeletedCurrent)
            {
                SetCurrent(null);
            }
        }
    }
}

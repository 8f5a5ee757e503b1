/*
 * Keeps a model of one pay mode inside one fuel price document: two need-price flags and an
 * observable list with one price per fuel kind. The constructor fills both from the sales fuel
 * price manager through the nested UpdateHelper, looking up the document by DocumentId and then
 * the pay mode by Id. Later list-change notifications about the document's fuel kinds arrive
 * through UpdateImpl and are applied to the price list as removals, additions and in-place
 * updates. UpdateHelper's static Stopwatch and HandlerCalled event are shared by every binding.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tools;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager;
using VelveTo.SalesManager.FuelPriceManager;
using ObraLix.Models.Pos.FuelPrice;
using ObraLix.Models.Pos.FuelPrice.factories;
using ObraLixImpl.Models.Common.impl;
using Catel;
using Catel.Collections;
using UpdateKindId = Selsavio.SalesManagerAgent.UpdateDeviceList;

namespace ObraLixImpl.Models.Pos.FuelPrice.impl
{
    internal class PayModeBinding : UpdatableModel<CPayMode, IGkSalesFuelPriceManager>, IPayModeBinding
    {
        #region internal vars
        /// <summary>
        /// Both flags are handed to the manager's pay mode object only in InitFlags, so they keep
        /// their initial value if the document or pay mode was missing at construction.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsNeedPriceCash = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsNeedPriceNonCash = new ValidatableValue<bool?>();
        private readonly IGkSalesFuelPriceManager m_GkSalesFuelPriceManager;
        private readonly IFuelPriceFactory m_FuelPriceFactory;
        private readonly ILog m_Log;
        /// <summary>
        /// Exposed as Prices and changed only by AddPrice, RemovePrice and UpdateHelper; nothing
        /// checks for two prices of the same fuel kind.
        /// </summary>
        private readonly FastObservableCollection<IFuelPrice> m_Prices = new FastObservableCollection<IFuelPrice>();
        #endregion

        #region Properties
        public Id<CDocument> DocumentId { get; private set; }

        public ObservableCollection<IFuelPrice> Prices
        {
            get { return m_Prices; }
        }

        public IValue<bool?> IsNeedPriceCash
        {
            get { return m_IsNeedPriceCash; }
        }

        public IValue<bool?> IsNeedPriceNonCash
        {
            get { return m_IsNeedPriceNonCash; }
        }
        #endregion

        #region Constructors

        public PayModeBinding(Id<CPayMode> Id, Id<CDocument> DocumentId, IGkSalesFuelPriceManager GkSalesFuelPriceManager, IFuelPriceFactory FuelPriceFactory, ILog Log)
            : base(Id, GkSalesFuelPriceManager)
        {
            Argument.IsNotNull("GkSalesFuelPriceManager", GkSalesFuelPriceManager);
            Argument.IsNotNull("FuelPriceFactory", FuelPriceFactory);
            Argument.IsNotNull("Log", Log);
            this.DocumentId = DocumentId;
            m_GkSalesFuelPriceManager = GkSalesFuelPriceManager;
            m_FuelPriceFactory = FuelPriceFactory;
            m_Log = Log;
            // Runs last because it reads the manager, DocumentId, Id and log set above; if the
            // document or pay mode is missing, the binding keeps an empty price list.
            UpdateHelper.InitPayModeBinding(this);
        }
        #endregion
        #region IUpdatableModel impl
        /// <summary>
        /// A full update is ignored; only the list-change overload below alters the model.
        /// </summary>
        protected override void UpdateImpl(IGkSalesFuelPriceManager ItemSource)
        {
        }

        /// <summary>
        /// The ItemSource argument is not used; the lookup goes through the manager given at
        /// construction, and a missing document or pay mode is logged and ends the update without
        /// changes.
        /// </summary>
        protected override void UpdateImpl(IGkSalesFuelPriceManager ItemSource, ItemsListChangedData UpdateData)
        {
            if (Logs.IsTrace(m_Log))
                Logs.Trace(m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind);
            var device = m_GkSalesFuelPriceManager.GetListItemById(DocumentId) as IGkFuelPriceDocument;
            if (device == null)
            {
                Logs.Warning(m_Log, "UpdateImpl for non existing FuelPriceDocument {0}", DocumentId);
                return;
            }
            var priceSetting = device.GetPayModeBindingById(Id);
            if (priceSetting == null)
            {
                Logs.Warning(m_Log, "UpdateImpl for non existing PayMode {0}", Id);
                return;
            }
            switch (UpdateData.DeviceListKind)
            {
                // Only changes to the document's fuel-kind list are applied; every other update
                // kind is logged as unhandled.
                case UpdateKindId.gcSalesFuelPriceDocumentFuelKinds:
                    UpdateHelper.Handle_gcSalesFuelPriceDocumentFuelKinds(this, priceSetting, UpdateData);
                    break;
                default:
                    Logs.Warning(m_Log, "Unhandled PayMode update kind: {0}", UpdateData.DeviceListKind);
                    break;
            }
        }
        #endregion

        #region Implementation
        /// <summary>
        /// Invalid Ids are dropped with a warning; a valid one gets a price made by the factory for
        /// this document, pay mode and fuel kind, appended at the end of the list.
        /// </summary>
        private void AddPrice(Id<CFuelKind> FuelKindId)
        {
            // Add new Price to Model
            if (!FuelKindId)
            {
                Logs.Warning(m_Log, "AddPrice(Id<CFuelKind>) - not valid FuelKindId");
                return;
            }
            var newPrice = m_FuelPriceFactory.CreateItem(DocumentId, Id, FuelKindId, m_GkSalesFuelPriceManager);
            m_Prices.Add(newPrice);
        }

        /// <summary>
        /// Matches by fuel kind and removes only the first matching price; a kind that is not in
        /// the list only logs a warning.
        /// </summary>
        private void RemovePrice(IdAny FuelKindId)
        {
            // Remove this Price
            if(!FuelKindId)
            {
                Logs.Warning(m_Log, "RemovePrice(IdAny) - not valid FuelKindId");
                return;
            }
            var fuelKindId = FuelKindId.To<CFuelKind>();
            var priceToRemove = m_Prices.FirstOrDefault(Price => Price.FuelKind == fuelKindId);
            if(priceToRemove == null)
            {
                Logs.Warning(m_Log, "RemovePrice(IdAny) - Collection doesn't contain this Price");
                return;
            }
            m_Prices.Remove(priceToRemove);
        }


        /// <summary>
        /// Validity is checked on the IdAny before conversion, then the typed overload checks again
        /// and creates the price.
        /// </summary>
        private void AddPrice(IdAny FuelKindId)
        {
            // Add Price by value of type IdAny
            if (!FuelKindId)
            {
                Logs.Warning(m_Log, "AddPrice(IdAny) - not valid FuelKindId");
                return;
            }
            var fuelKindId = FuelKindId.To<CFuelKind>();
            AddPrice(fuelKindId);
        }
        #endregion

        #region UpdateHelper

        internal static class UpdateHelper
        {
            /// <summary>
            /// Static, so all bindings share one timer; StartWatch must run before StopWatch for
            /// the logged time to cover just that step.
            /// </summary>
            private static readonly Stopwatch m_Watch = new Stopwatch();

            public class UpdateKindEventArgs : EventArgs
            {
                public UpdateKindEventArgs(Int32 UpdateKind)
                {
                    this.UpdateKind = UpdateKind;
                }

                public Int32 UpdateKind { get; private set; }
            };

            /// <summary>
            /// Raised with a null sender after each fuel-kind update, carrying the update kind as
            /// an integer.
            /// </summary>
            internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;

            public static void InitPayModeBinding(PayModeBinding PayModeBindingToUpdate)
            {
                Argument.IsNotNull("PayModeBindingToUpdate", PayModeBindingToUpdate);
                // A local watch times the whole initialization, separate from the shared m_Watch
                // used inside InitFlags.
                var initWatch = Stopwatch.StartNew();
                var device = PayModeBindingToUpdate.m_GkSalesFuelPriceManager.GetListItemById(PayModeBindingToUpdate.DocumentId) as IGkFuelPriceDocument;
                if (device == null) return;
                var priceSpec = device.GetPayModeBindingById(PayModeBindingToUpdate.Id);
                if (priceSpec == null) return;
                InitFlags(PayModeBindingToUpdate, priceSpec);
                InitPrices(PayModeBindingToUpdate, priceSpec);
                initWatch.Stop();
                Logs.Debug(PayModeBindingToUpdate.m_Log, "{0}({1} ms)", "InitPayModeBinding", initWatch.ElapsedMilliseconds);
            }

            /// <summary>
            /// Removals run before additions, so a fuel kind listed in both ends with one new price
            /// object in place of any old one. Updated entries are matched to prices by
            /// OwnerDeviceId taken as a fuel kind, and entries without a matching price are
            /// skipped.
            /// </summary>
            public static void Handle_gcSalesFuelPriceDocumentFuelKinds(PayModeBinding PayModeBindingToUpdate, IGkPayModeBinding GkPayMode,
                                                 ItemsListChangedData UpdateData)
            {
                if ((PayModeBindingToUpdate == null) || (GkPayMode == null)) return;
                if (UpdateData.Removed != null)
                {
                    UpdateData.Removed.ForEach(PayModeBindingToUpdate.RemovePrice);
                }
                if (UpdateData.Added != null)
                {
                    UpdateData.Added.ForEach(PayModeBindingToUpdate.AddPrice);
                }
                if (UpdateData.Updated != null)
                {
                    foreach (var listChangedData in UpdateData.Updated)
                    {
                        var price = PayModeBindingToUpdate.m_Prices.FirstOrDefault(Price => Price.FuelKind == listChangedData.OwnerDeviceId.To<CFuelKind>());
                        if (price != null)
                        {
                            price.Update(listChangedData);
                        }
                    }
                }
                // The event fires even when Removed, Added and Updated are all null.
                OnHandlerCalled(new UpdateKindEventArgs(UpdateKindId.gcSalesFuelPriceDocumentFuelKinds));
            }

            private static void InitFlags(PayModeBinding PayModeBindingToUpdate, IGkPayModeBinding GkPayMode)
            {
                if ((PayModeBindingToUpdate == null) || (GkPayMode == null)) return;
                StartWatch();
                GkPayMode.IsNeedPriceCash(PayModeBindingToUpdate.m_IsNeedPriceCash);
                GkPayMode.IsNeedPriceNonCash(PayModeBindingToUpdate.m_IsNeedPriceNonCash);
                StopWatch(PayModeBindingToUpdate.m_Log, "InitFlags");
            }

            private static void InitPrices(PayModeBinding PayModeBindingToUpdate, IGkPayModeBinding GkPayMode)
            {
                // The clear happens before notifications are suspended, so it is announced on its
                // own, while the additions inside the using block are not announced one by one.
                PayModeBindingToUpdate.m_Prices.Clear();
                using (PayModeBindingToUpdate.m_Prices.SuspendChangeNotifications())
                {
                    var fuelPricesCount = GkPayMode.GetFuelPricesCount();
                    // Walks positions 0 to count-1. A null entry is logged and skipped, and
                    // AddPrice drops invalid fuel kind Ids, so the list can end up shorter than
                    // the count.
                    for (UInt32 index = 0; index < fuelPricesCount; index++)
                    {
                        var fuelPrice = GkPayMode.GetFuelPriceByIndex(index);
                        if (fuelPrice == null)
                        {
                            Logs.Warning(PayModeBindingToUpdate.m_Log, "InitPrices for non existing FuelPrice {0}", index);
                            continue;
                        }
                        var fuelKindId = fuelPrice.GetFuelKindId();
                        PayModeBindingToUpdate.AddPrice(fuelKindId);
                    }
                }
            }

            #region Log and Trace methods

            private static void OnHandlerCalled(UpdateKindEventArgs E)
            {
                // Copying to a local means a handler removed between the null check and the call
                // cannot cause a null reference.
                var tmpHandlerCalled = HandlerCalled;
                if (tmpHandlerCalled != null)
                    tmpHandlerCalled(null, E);
            }

            /// <summary>
            /// Logs the milliseconds since the last StartWatch under the given step name.
            /// </summary>
            private static void StopWatch(ILog Log, string Message)
            {
                m_Watch.Stop();
                Logs.Debug(Log, "{0}({1} ms)", Message, m_Watch.ElapsedMilliseconds);
            }

            private static void StartWatch()
            {
                m_Watch.Restart();
            }

            #endregion
        }

        #endregion
    }
}

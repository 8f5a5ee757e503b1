/*
 * Keeps a local, observable copy of one fuel price document held by the sales fuel price manager,
 * and passes edits back to that manager. The constructor stores its dependencies and runs the base
 * Update, then UpdateHelper.InitFuelPriceDocument fills the pay-mode binding list and every value
 * holder from the manager's document with the same Id. Later change notices arrive in UpdateData
 * with a list kind, and that kind picks one UpdateHelper handler to refresh just that part. The
 * Set methods do not touch the local holders; they send values to the manager, and the holders
 * change when a matching update kind is handled. Every handler raises the static HandlerCalled
 * event with its kind code.
 */
namespace ObraLixImpl.Models.Pos.FuelPrice.impl
{
    using CoreCli.Log;
    using VelveTo;
    using VelveTo.SalesManager.FuelPriceManager;
    using m_Codes = Selsavio.SalesManagerAgent.UpdateDeviceList;
    using ObraLix.Models.Common;
    using ObraLix.Models.Pos.FuelPrice;
    using Catel;
    using CoreCli;
    using Catel.Collections;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using CoreCs.BaseTypes;
    using CoreCs.Values;
    using CoreCs.Values.common.Value;
    using ObraLix.Models.Pos.FuelPrice.factories;
    using ObraLixImpl.Models.Common.impl;
    using System.Collections.ObjectModel;
    using System.Linq;

    //------------------------------------------------------------------------------
    internal class FuelPriceDocument : DocumentBase<IGkFuelPriceDocument, IGkSalesFuelPriceManager>, IFuelPriceDocument
    {
        /// <summary>
        /// The same manager is passed to the base class; this class uses it to look up its document
        /// by Id, to send edits and to give each pay-mode binding.
        /// </summary>
        private readonly IGkSalesFuelPriceManager m_GkSalesFuelPriceManager;
        /// <summary>
        /// Builds one binding per pay-mode id, in AddPayMode.
        /// </summary>
        private readonly IPayModeBindingFactory m_PayModeBindingFactory;
        private readonly ILog m_Log;

        /// <summary>
        /// Exposed as a plain ObservableCollection, but kept as FastObservableCollection so
        /// InitPayModesBindings can suspend change notifications during a bulk fill.
        /// </summary>
        private readonly FastObservableCollection<IPayModeBinding> m_PayModesBinding =
            new FastObservableCollection<IPayModeBinding>();

        /// <summary>
        /// The holders are not assigned here; the document's Get methods write into the holder
        /// instance passed to them.
        /// </summary>
        private readonly ValidatableValue<string> m_OrderNumber =
            new ValidatableValue<string>();

        private readonly ValidatableValue<DateTime?> m_OrderDate =
            new ValidatableValue<DateTime?>();

        private readonly ValidatableValue<string> m_Comment =
            new ValidatableValue<string>();

        private readonly ValidatableValue<Boolean?> m_IsApplyImmediately =
            new ValidatableValue<Boolean?>();

        private readonly ValidatableValue<Boolean?> m_IsApplyInShiftChange =
            new ValidatableValue<Boolean?>();

        private readonly ValidatableValue<DateTime?> m_ApplyDate =
            new ValidatableValue<DateTime?>();

        //------------------------------------------------------------------------------
        public FuelPriceDocument(Id<CDocument> Id, IGkSalesFuelPriceManager GkSalesFuelPriceManager, ILog Log,
            IPayModeBindingFactory PayModeBindingFactory)
            : base(Id, GkSalesFuelPriceManager, Log)
        {
            Argument.IsNotNull("GkSalesFuelPriceManager", GkSalesFuelPriceManager);
            Argument.IsNotNull("PayModeBindingFactory", PayModeBindingFactory);
            Argument.IsNotNull("Log", Log);

            m_GkSalesFuelPriceManager = GkSalesFuelPriceManager;
            m_PayModeBindingFactory = PayModeBindingFactory;
            m_Log = Log;

            // The base Update runs first; the fields above must already be set because the init
            // step below reads m_GkSalesFuelPriceManager and m_Log.
            Update();

            UpdateHelper.InitFuelPriceDocument(this);
        }

        //------------------------------------------------------------------------------
        protected override void UpdateData(IGkSalesFuelPriceManager GkFuelPriceManager)
        {
        }

        //------------------------------------------------------------------------------
        protected override void UpdateData(IGkSalesFuelPriceManager GkFuelPriceManager, ItemsListChangedData UpdateData)
        {
            if (Logs.IsTrace(m_Log))
            {
                Logs.Trace(m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind.ToString());
            }

            // The document is fetched again on every notice, not cached, so a document that has
            // disappeared from the manager is logged and the notice is dropped.
            var gkDocument = GkFuelPriceManager.GetListItemById(Id) as IGkFuelPriceDocument;
            if (gkDocument == null)
            {
                Logs.Warning(m_Log, "UpdateImpl for non existing FuelPriceDocument {0}", Id);
                return;
            }

            // Each kind refreshes only its own part: an OrderDate notice rereads m_OrderDate
            // alone, while the ApplyTime kind rereads three holders together, and unknown kinds
            // are only logged.
            switch (UpdateData.DeviceListKind)
            {
                case m_Codes.gcSalesFuelPriceDocumentPayModes:
                    UpdateHelper.Handle_gcSalesFuelPriceDocumentPayModes(this, gkDocument, UpdateData);
                    break;
                case m_Codes.gcSalesFuelPriceDocumentOrderNumber:
                    UpdateHelper.Handle_gcSalesFuelPriceDocumentOrderNumber(this, gkDocument);
                    break;
                case m_Codes.gcSalesFuelPriceDocumentOrderDate:
                    UpdateHelper.Handle_gcSalesFuelPriceDocumentOrderDate(this, gkDocument);
                    break;
                case m_Codes.gcSalesFuelPriceDocumentComment:
                    UpdateHelper.Handle_gcSalesFuelPriceDocumentComment(this, gkDocument);
                    break;
                case m_Codes.gcSalesFuelPriceDocumentApplyTime:
                    UpdateHelper.Handle_gcSalesFuelPriceDocumentApplyTime(this, gkDocument);
                    break;
                default:
                    Logs.Warning(m_Log, "Unhandled FuelPriceDocument update kind: {0}", UpdateData.DeviceListKind);
                    break;
            }
        }

        //------------------------------------------------------------------------------
        private void RemovePayMode(IdAny PayModeId)
        {
            // The id type's own negation operator marks an invalid id; such ids are logged and
            // skipped.
            if (!PayModeId)
            {
                Logs.Warning(m_Log, "RemovePayMode(IdAny) - not valid PayModeId");
                return;
            }
            var payModeId = PayModeId.To<CPayMode>();
            // Only the first binding with a matching Id is removed, so if the same pay mode was
            // added twice, one binding stays.
            var itemToRemove = m_PayModesBinding.FirstOrDefault(PayMode => PayMode.Id == payModeId);
            if (itemToRemove == null)
            {
                Logs.Warning(m_Log, "RemovePayMode(IdAny) - Collection doesn't contain this PayMode");
                return;
            }
            m_PayModesBinding.Remove(itemToRemove);
        }

        //------------------------------------------------------------------------------
        private void AddPayMode(IdAny PayModeId)
        {
            if (!PayModeId)
            {
                Logs.Warning(m_Log, "AddPayMode(IdAny) - not valid PayModeId");
                return;
            }
            var payModeId = PayModeId.To<CPayMode>();
            // Converts to the typed id and hands over to the overload below, which checks validity
            // again.
            AddPayMode(payModeId);
        }
        //------------------------------------------------------------------------------
        private void AddPayMode(Id<CPayMode> PayModeId)
        {
            if (!PayModeId)
            {
                Logs.Warning(m_Log, "AddPayMode(Id<CPayMode>) - not valid PayModeId");
                return;
            }
            // Each binding gets the pay-mode id, this document's Id and the manager.
            var newPayModeBinding = m_PayModeBindingFactory.Create(PayModeId, Id, m_GkSalesFuelPriceManager);
            // Duplicates are not filtered here; every valid id passed in adds a new binding.
            m_PayModesBinding.Add(newPayModeBinding);
        }

        #region IFuelPriceDocument

        //------------------------------------------------------------------------------
        public Result SetOrderNumber(string OrderNumber)
        {
            // The string goes to the manager as given, null included, and the manager's result is
            // returned unchanged.
            return m_GkSalesFuelPriceManager.SetOrderNumber(Id, OrderNumber);
        }

        //------------------------------------------------------------------------------
        public Result SetOrderDate(DateTime? OrderDate)
        {
            // A missing date returns a fixed result code without calling the manager.
            if (!OrderDate.HasValue)
            {
                return (Result)unchecked((ResCode)(-469630900));
            }

            // The manager takes dates as OLE Automation doubles: 1899-12-30 00:00 becomes 0.0 and
            // 1899-12-31 12:00 becomes 1.5.
            var doubleOrderDate = OrderDate.Value.ToOADate();
            return m_GkSalesFuelPriceManager.SetOrderDate(Id, doubleOrderDate);
        }

        //------------------------------------------------------------------------------
        public Result SetComment(string Comment)
        {
            return m_GkSalesFuelPriceManager.SetComment(Id, Comment);
        }

        //------------------------------------------------------------------------------
        public Result SetIsApplyImmediately(Boolean? IsApplyImmediately)
        {
            // Same pattern as SetOrderDate: null returns the fixed code, and a value is passed on
            // unwrapped.
            if (!IsApplyImmediately.HasValue)
            {
                return (Result)unchecked((ResCode)(-469630900));
            }
            return m_GkSalesFuelPriceManager.SetIsApplyImmediately(Id, IsApplyImmediately.Value);
        }

        //------------------------------------------------------------------------------
        public Result SetIsApplyInShiftChange(Boolean? IsApplyInShiftChange)
        {
            if (!IsApplyInShiftChange.HasValue)
            {
                return (Result)unchecked((ResCode)(-469630900));
            }
            return m_GkSalesFuelPriceManager.SetIsApplyInShiftChange(Id, IsApplyInShiftChange.Value);
        }

        //------------------------------------------------------------------------------
        public Result SetApplyDate(DateTime? ApplyDate)
        {
            if (!ApplyDate.HasValue)
            {
                // Same fixed result code as the other nullable setters.
                return (Result)unchecked((ResCode)(-469630900));
            }
            // Converted the same way as the order date before it is sent.
            var doubleApplyDate = ApplyDate.Value.ToOADate();
            return m_GkSalesFuelPriceManager.SetApplyDate(Id, doubleApplyDate);
        }

        //------------------------------------------------------------------------------
        public ObservableCollection<IPayModeBinding> PayModesBinding { get { return m_PayModesBinding; } }
        //------------------------------------------------------------------------------
        public IValidatableValue<string> OrderNumber { get { return m_OrderNumber; } }
        //------------------------------------------------------------------------------
        public IValidatableValue<DateTime?> OrderDate { get { return m_OrderDate; } }
        //------------------------------------------------------------------------------
        public IValidatableValue<string> Comment { get { return m_Comment; } }
        //------------------------------------------------------------------------------
        public IValue<Boolean?> IsApplyImmediately { get { return m_IsApplyImmediately; } }
        //------------------------------------------------------------------------------
        public IValue<Boolean?> IsApplyInShiftChange { get { return m_IsApplyInShiftChange; } }
        //------------------------------------------------------------------------------
        public IValue<DateTime?> ApplyDate { get { return m_ApplyDate; } }

        #endregion

        //------------------------------------------------------------------------------
        internal static class UpdateHelper
        {
            /// <summary>
            /// Carries the list-kind code of the handler that just ran, so subscribers to
            /// HandlerCalled can tell which part was refreshed.
            /// </summary>
            public class UpdateKindEventArgs : EventArgs
            {
                //------------------------------------------------------------------------------
                public UpdateKindEventArgs(int UpdateKind)
                {
                    this.UpdateKind = UpdateKind;
                }

                //------------------------------------------------------------------------------
                public int UpdateKind { get; private set; }
            }

            //------------------------------------------------------------------------------
            internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;

            //------------------------------------------------------------------------------
            private static readonly Stopwatch m_Watch = new Stopwatch();

            //------------------------------------------------------------------------------
            public static void InitFuelPriceDocument(FuelPriceDocument FuelPriceDocumentToUpdate)
            {
                Argument.IsNotNull("FuelPriceDocumentToUpdate", FuelPriceDocumentToUpdate);
                var initWatch = Stopwatch.StartNew();
                // The document is read straight from the manager by Id, the same lookup UpdateData
                // makes.
                var document = FuelPriceDocumentToUpdate.m_GkSalesFuelPriceManager.GetListItemById(FuelPriceDocumentToUpdate.Id) as IGkFuelPriceDocument;
                if (document == null)
                {
                    // If no document is found, the bindings and holders stay as they are, and
                    // nothing is logged.
                    return;
                }
                // Bindings are loaded first, then each value group; the four Handle calls each
                // raise HandlerCalled, so a subscriber sees four events during init, with no
                // PayModes event.
                InitPayModesBindings(FuelPriceDocumentToUpdate, document);
                Handle_gcSalesFuelPriceDocumentOrderNumber(FuelPriceDocumentToUpdate, document);
                Handle_gcSalesFuelPriceDocumentOrderDate(FuelPriceDocumentToUpdate, document);
                Handle_gcSalesFuelPriceDocumentComment(FuelPriceDocumentToUpdate, document);
                Handle_gcSalesFuelPriceDocumentApplyTime(FuelPriceDocumentToUpdate, document);
                // A separate stopwatch times the whole init, because each Handle call restarts and
                // stops the shared static one.
                initWatch.Stop();
                Logs.Debug(FuelPriceDocumentToUpdate.m_Log, "{0}({1} ms)", "InitFuelPriceDocument", initWatch.ElapsedMilliseconds);
            }

            //------------------------------------------------------------------------------
            public static void Handle_gcSalesFuelPriceDocumentOrderNumber(FuelPriceDocument FuelPriceDocumentToUpdate,
                IGkFuelPriceDocument GkFuelPriceDocument)
            {
                // Null inputs are ignored silently, with no log and no event.
                if (FuelPriceDocumentToUpdate == null || GkFuelPriceDocument == null)
                {
                    return;
                }
                // Restarts the single static Stopwatch shared by every document and handler.
                StartWatch();
                GkFuelPriceDocument.GetOrderNumber(FuelPriceDocumentToUpdate.m_OrderNumber);
                StopWatch(FuelPriceDocumentToUpdate.m_Log, "Handle_gcSalesFuelPriceDocumentOrderNumber");
                // Raised after the holder is filled, so subscribers read the new value.
                OnHandlerCalled(new UpdateKindEventArgs(m_Codes.gcSalesFuelPriceDocumentOrderNumber));
            }

            //------------------------------------------------------------------------------
            public static void Handle_gcSalesFuelPriceDocumentOrderDate(FuelPriceDocument FuelPriceDocumentToUpdate,
                IGkFuelPriceDocument GkFuelPriceDocument)
            {
                if (FuelPriceDocumentToUpdate == null || GkFuelPriceDocument == null)
                {
                    return;
                }
                StartWatch();
                GkFuelPriceDocument.GetOrderDate(FuelPriceDocumentToUpdate.m_OrderDate);
                StopWatch(FuelPriceDocumentToUpdate.m_Log, "Handle_gcSalesFuelPriceDocumentOrderDate");
                OnHandlerCalled(new UpdateKindEventArgs(m_Codes.gcSalesFuelPriceDocumentOrderDate));
            }

            //------------------------------------------------------------------------------
            public static void Handle_gcSalesFuelPriceDocumentComment(FuelPriceDocument FuelPriceDocumentToUpdate,
                IGkFuelPriceDocument GkFuelPriceDocument)
            {
                if (FuelPriceDocumentToUpdate == null || GkFuelPriceDocument == null)
                {
                    return;
                }
                StartWatch();
                GkFuelPriceDocument.GetDocumentComment(FuelPriceDocumentToUpdate.m_Comment);
                StopWatch(FuelPriceDocumentToUpdate.m_Log, "Handle_gcSalesFuelPriceDocumentComment");
                OnHandlerCalled(new UpdateKindEventArgs(m_Codes.gcSalesFuelPriceDocumentComment));
            }

            //------------------------------------------------------------------------------
            public static void Handle_gcSalesFuelPriceDocumentApplyTime(FuelPriceDocument FuelPriceDocumentToUpdate,
                IGkFuelPriceDocument GkFuelPriceDocument)
            {
                if (FuelPriceDocumentToUpdate == null || GkFuelPriceDocument == null)
                {
                    return;
                }
                StartWatch();
                // The three apply-time values come from one update kind, so they are always
                // refreshed together.
                GkFuelPriceDocument.IsApplyImmediately(FuelPriceDocumentToUpdate.m_IsApplyImmediately);
                GkFuelPriceDocument.IsApplyInShiftChange(FuelPriceDocumentToUpdate.m_IsApplyInShiftChange);
                GkFuelPriceDocument.GetApplyDate(FuelPriceDocumentToUpdate.m_ApplyDate);
                StopWatch(FuelPriceDocumentToUpdate.m_Log, "Handle_gcSalesFuelPriceDocumentApplyTime");
                OnHandlerCalled(new UpdateKindEventArgs(m_Codes.gcSalesFuelPriceDocumentApplyTime));
            }

            //------------------------------------------------------------------------------
            public static void Handle_gcSalesFuelPriceDocumentPayModes(FuelPriceDocument FuelPriceDocumentToUpdate,
                IGkFuelPriceDocument GkFuelPriceDocument, ItemsListChangedData UpdateData)
            {
                if (FuelPriceDocumentToUpdate == null || GkFuelPriceDocument == null)
                {
                    return;
                }

                // Removals run before additions, so an id present in both lists is dropped and
                // then re-added as a fresh binding built by the factory.
                if (UpdateData.Removed != null)
                {
                    UpdateData.Removed.ForEach(FuelPriceDocumentToUpdate.RemovePayMode);
                }
                if (UpdateData.Added != null)
                {
                    UpdateData.Added.ForEach(FuelPriceDocumentToUpdate.AddPayMode);
                }
                if (UpdateData.Updated != null)
                {
                    // Updated entries are matched by OwnerDeviceId taken as a pay-mode id; entries
                    // with no matching binding are ignored.
                    foreach (var updated in UpdateData.Updated)
                    {
                        var matched = FuelPriceDocumentToUpdate.m_PayModesBinding.FirstOrDefault(
                            Card => Card.Id == updated.OwnerDeviceId.To<CPayMode>());

                        if (matched != null)
                        {
                            matched.Update(updated);
                        }
                    }
                }
                // Unlike the other handlers this one is not timed, and the event is raised even
                // when all three lists are null.
                OnHandlerCalled(new UpdateKindEventArgs(m_Codes.gcSalesFuelPriceDocumentPayModes));
            }

            //------------------------------------------------------------------------------
            private static void InitPayModesBindings(FuelPriceDocument FuelPriceDocumentToUpdate,
                IGkFuelPriceDocument GkFuelPriceDocument)
            {
                // The clear runs before notifications are suspended, so it is reported at once;
                // the additions inside the using block are batched until the suspension is
                // disposed.
                FuelPriceDocumentToUpdate.m_PayModesBinding.Clear();
                using (FuelPriceDocumentToUpdate.m_PayModesBinding.SuspendChangeNotifications())
                {
                    // Bindings are read by index from 0 to count minus 1; a count of 0 leaves the
                    // list empty.
                    uint i, count = GkFuelPriceDocument.GetPayModeBindingCount();
                    for (i = 0; i < count; ++i)
                    {
                        var payModeBinding = GkFuelPriceDocument.GetPayModeBindingByIndex(i);
                        // A null entry is logged and skipped, so the list can end up shorter than
                        // count.
                        if (payModeBinding == null)
                        {
                            Logs.Warning(FuelPriceDocumentToUpdate.m_Log, "Requested payMode is not exist");
                            continue;
                        }
                        var id = payModeBinding.GetPayModeId();
                        // Goes through the typed AddPayMode, which logs and skips an invalid id.
                        FuelPriceDocumentToUpdate.AddPayMode(id);
                    }
                }
            }

            //------------------------------------------------------------------------------
            private static void OnHandlerCalled(UpdateKindEventArgs E)
            {
                // Copying the delegate first means a handler removed after the null check cannot
                // cause a null call; the sender is null because the event is static.
                var handler = HandlerCalled;
                if (handler != null)
                {
                    handler(null, E);
                }
            }

            //------------------------------------------------------------------------------
            private static void StopWatch(ILog Log, string Message)
            {
                // Elapsed time is measured from the last StartWatch, whichever handler called it.
                m_Watch.Stop();
                Logs.Debug(Log, "{0}({1} ms)", Message, m_Watch.ElapsedMilliseconds);
            }

            //------------------------------------------------------------------------------
            private static void StartWatch()
            {
                // Restart resets the elapsed time to zero before starting, so each handler's
                // timing starts fresh.
                m_Watch.Restart();
            }
        }
    }
}

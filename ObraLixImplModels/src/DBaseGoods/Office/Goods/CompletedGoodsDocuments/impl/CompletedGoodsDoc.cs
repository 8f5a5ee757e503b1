/*
 * Keeps a local copy of one completed goods document's fields as value objects and refreshes them
 * from the IGkCompletedDoc that the manager returns for the model's Id. The constructor fills
 * every value once through UpdateHelper.InitCompletedGoodsDoc. After that, an update of kind
 * DocumentData refills them all through the same Handle_gcCompletedGoodsDocumentAllData routine,
 * and any other kind is only logged. UpdateHelper is static, so its stopwatch and its
 * HandlerCalled event are shared by every document instance. Viewing the document is passed
 * straight to the manager.
 */
using System;
using ObraLix.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments;
using CoreCs.BaseTypes;
using Catel;
using ObraLixImpl.Models.Common.impl;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager;
using CoreCli.Log;
using VelveTo.Office.Goods.CompletedGoodsDocuments;
using CoreCs.Units.common.v2.concrete;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments.impl
{
    internal class CompletedGoodsDoc : UpdatableModel<CDocument, IGkCompletedGoodsDocumentManager>, ICompletedGoodsDoc 
    {
        private readonly IGkCompletedGoodsDocumentManager m_GkCompletedGoodsDocumentManager;
        private readonly ILog m_Log;
        private readonly ValidatableValue<TDocumentsKinds?> m_DocKind = new ValidatableValue<TDocumentsKinds?>();
        private readonly ValidatableValue<String> m_DocNumber = new ValidatableValue<string>();
        private readonly ValidatableValue<DateTime?> m_CreationTime = new ValidatableValue<DateTime?>();
        private readonly ValidatableValue<DateTime?> m_ActivationTime = new ValidatableValue<DateTime?>();
        private readonly ValidatableValue<DateTime?> m_ActualDocDate = new ValidatableValue<DateTime?>();
        private readonly ValidatableValue<Id<COfficeGoodsNode>> m_DestinationId = new ValidatableValue<Id<COfficeGoodsNode>>();
        private readonly Sum m_SupplySum = new Sum();
        private readonly Sum m_RetailSum = new Sum();
        private readonly ValidatableValue<Boolean?> m_IsDocGngSrvActivated = new ValidatableValue<Boolean?>();
        private readonly ValidatableValue<Boolean?> m_IsDocCreatedByGk = new ValidatableValue<Boolean?>();

        public CompletedGoodsDoc(Id<CDocument> Id, IGkCompletedGoodsDocumentManager GkCompletedGoodsDocumentManager, ILog Log) 
            : base(Id, GkCompletedGoodsDocumentManager) 
        {
            Argument.IsNotNull("GkCompletedGoodsDocumentManager", GkCompletedGoodsDocumentManager);
            Argument.IsNotNull("Log", Log);
            m_GkCompletedGoodsDocumentManager = GkCompletedGoodsDocumentManager;
            m_Log = Log;
            
            // This call must stay after both fields are assigned, because UpdateHelper reads
            // m_GkCompletedGoodsDocumentManager and m_Log from this object.
            UpdateHelper.InitCompletedGoodsDoc(this);
        }
        protected override void UpdateImpl(IGkCompletedGoodsDocumentManager ItemSource)
        {
            //Пустой метод, так как обновляется непосредственно через UpdateHelper.InitCompletedGoodsDoc и обработчики на изменения
        }
        /// <summary>
        /// The document is looked up again by Id on each change notification. If the manager no
        /// longer has it, a warning is logged and the current values are left as they were.
        /// </summary>
        protected override void UpdateImpl(IGkCompletedGoodsDocumentManager GkCompletedGoodsDocumentManager, ItemsListChangedData UpdateData)
        {
            CoreCli.Log.Logs.Trace(m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind.ToString());
            IGkCompletedDoc CompletedDoc = GkCompletedGoodsDocumentManager.GetCompletedDocById(Id);
            if (CompletedDoc == null)
            {
                CoreCli.Log.Logs.Warning(m_Log, "UpdateImpl for non existing CompletedGoodsDocument {0}", Id);
                return;
            }

            switch (UpdateData.DeviceListKind)
            {
                case VelveTo.DeviceListKind.DocumentData:
                    {
                        UpdateHelper.Handle_gcCompletedGoodsDocumentAllData(this, CompletedDoc);
                    } break;
                default:
                    {
                        CoreCli.Log.Logs.Warning(m_Log, "Unhandled CompletedGoodsDocument update kind: {0}", UpdateData.DeviceListKind);
                    } break;
            }
        }

        /// <summary>
        /// Delegates to the manager with this document's Id and returns its result unchanged.
        /// </summary>
        public CoreCli.Result ViewCompletedGoodsDocument() 
        {
            return m_GkCompletedGoodsDocumentManager.ViewCompletedGoodsDocument(Id);
        }  
      
        public IValue<TDocumentsKinds?> DocKind
        {
            get { return m_DocKind; }
        }

        public IValue<String> DocNumber
        {
            get { return m_DocNumber; }
        }

        public IValue<DateTime?> CreationTime
        {
            get { return m_CreationTime; }
        }

        public IValue<DateTime?> ActivationTime
        {
            get { return m_ActivationTime; }
        }

        public IValue<DateTime?> ActualDocDate
        {
            get { return m_ActualDocDate; }
        }

        public IValue<Id<COfficeGoodsNode>> DestinationId
        {
            get { return m_DestinationId; }
        }

        public ISum SupplySum
        {
            get { return m_SupplySum; }
        }

        public ISum RetailSum
        {
            get { return m_RetailSum; }
        }

        public IValue<Boolean?> IsDocGngSrvActivated
        {
            get { return m_IsDocGngSrvActivated; }
        }

        public IValue<Boolean?> IsDocCreatedByGK
        {
            get { return m_IsDocCreatedByGk; }
        }

        /// <summary>
        /// Fills the document's private values from an IGkCompletedDoc. It is nested so it can
        /// reach those private fields directly.
        /// </summary>
        internal static class UpdateHelper
        {
            public class UpdateKindEventArgs : EventArgs
            {
                public UpdateKindEventArgs(int UpdateKind)
                {
                    this.UpdateKind = UpdateKind;
                }

                public int UpdateKind { get; private set; }
            }

            /// <summary>
            /// One stopwatch serves all documents. Each Handle_gcCompletedGoodsDocumentAllData call
            /// restarts it, so the logged time covers only the latest call.
            /// </summary>
            private static readonly System.Diagnostics.Stopwatch m_Watch = new System.Diagnostics.Stopwatch();

            /// <summary>
            /// Raised after every full refresh, including the one made at construction, with a null
            /// sender.
            /// </summary>
            internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;

            public static void InitCompletedGoodsDoc(CompletedGoodsDoc DocToUpdate)
            {
                Argument.IsNotNull("DocToUpdate", DocToUpdate);

                // A local stopwatch is used because the shared m_Watch is restarted inside
                // Handle_gcCompletedGoodsDocumentAllData. The init time logged therefore covers
                // the lookup plus the refresh.
                System.Diagnostics.Stopwatch InitWatch = System.Diagnostics.Stopwatch.StartNew();

                IGkCompletedDoc GkDoc = DocToUpdate.m_GkCompletedGoodsDocumentManager.GetCompletedDocById(DocToUpdate.Id);
                
                // If there is no document for this Id, every value stays at its initial state and
                // no timing is logged.
                if (GkDoc == null)
                {
                    return;
                }

                Handle_gcCompletedGoodsDocumentAllData(DocToUpdate, GkDoc);

                InitWatch.Stop();
                CoreCli.Log.Logs.Debug(DocToUpdate.m_Log, "{0}({1} ms)", "InitCompletedGoodsDoc", InitWatch.ElapsedMilliseconds);
            }
            public static void Handle_gcCompletedGoodsDocumentAllData(CompletedGoodsDoc DocToUpdate, IGkCompletedDoc GkDoc)
            {
                // Null arguments are ignored quietly, without logging, timing or raising
                // HandlerCalled.
                if (DocToUpdate == null || GkDoc == null)
                {
                    return;
                }

                StartWatch();

                // Each getter writes into the value object it is given. The source names differ
                // from the model's: DocDate goes to CreationTime, DocRegTime to ActivationTime,
                // NodeId to DestinationId, SumP to SupplySum and SumB to RetailSum.
                GkDoc.GetDocKind(DocToUpdate.m_DocKind);
                GkDoc.GetDocNumber(DocToUpdate.m_DocNumber);
                GkDoc.GetDocDate(DocToUpdate.m_CreationTime);
                GkDoc.GetDocRegTime(DocToUpdate.m_ActivationTime);
                GkDoc.GetNodeId(DocToUpdate.m_DestinationId);
                GkDoc.GetSumP(DocToUpdate.m_SupplySum);
                GkDoc.GetSumB(DocToUpdate.m_RetailSum);
                GkDoc.GetActualDocDate(DocToUpdate.m_ActualDocDate);
                GkDoc.GetIsDocCreatedByGK(DocToUpdate.m_IsDocCreatedByGk);
                GkDoc.GetIsDocGngSrvActivated(DocToUpdate.m_IsDocGngSrvActivated);

                StopWatch(DocToUpdate.m_Log, "Handle_gcCompletedGoodsDocumentAllData");

                // The event fires only after all ten values have been written, so handlers see a
                // complete refresh.
                OnHandlerCalled(new UpdateKindEventArgs(VelveTo.DeviceListKind.DocumentData));
            }

            private static void OnHandlerCalled(UpdateKindEventArgs E)
            {
                // The delegate is copied to a local first, so a handler removed between the null
                // check and the call cannot cause a null invocation.
                EventHandler<UpdateKindEventArgs> Handler = HandlerCalled;
                if (Handler != null)
                {
                    Handler(null, E);
                }
            }
            
            /// <summary>
            /// Stops the shared stopwatch and logs the elapsed milliseconds under the given label;
            /// it pairs with StartWatch.
            /// </summary>
            private static void StopWatch(ILog Log, String Message)
            {
                m_Watch.Stop();
                CoreCli.Log.Logs.Debug(Log, "{0}({1} ms)", Message, m_Watch.ElapsedMilliseconds);
            }

            private static void StartWatch()
            { 
                m_Watch.Restart();
            }
        }       
    }
}

/*
 * Wraps one barcode collector, identified by an Id, as a model. The base class is given the Id and
 * the sales barcode collector manager, and the constructor refreshes the model once. UpdateImpl
 * pulls the collector's number and its three permission flags from the manager into value holders,
 * which read-only properties expose. The Send and Load methods pass this collector's Id and a
 * document Id straight to the same manager and return its Result unchanged, so those calls change
 * no local state.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Logging;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.BarcodeCollectorManager;
using ObraLix.Models.Pos.BarcodeCollector;
using ObraLixImpl.Models.Common.impl;
using ObraLixImpl.Models.Pos.Common.impl;

namespace ObraLixImpl.Models.Pos.BarcodeCollector.impl
{
    [Serializable]
    public class BarcodeCollector : UpdatableModel<CBarcodeCollector, IGkSalesBarcodeCollectorManager>, IBarcodeCollector
    {
        #region Fields
        private readonly IGkSalesBarcodeCollectorManager m_GkSalesBarcodeCollectorManager;

        /// <summary>
        /// The value holders are readonly and the properties hand out these same objects. A refresh
        /// therefore writes new contents into them rather than replacing them, and callers that
        /// hold an IValue keep seeing current data.
        /// </summary>
        private readonly ValidatableValue<Num<CBarcodeCollector>> m_Num = new ValidatableValue<Num<CBarcodeCollector>>();

        private readonly ValidatableValue<Result?> m_CanSendAcceptDocument = new ValidatableValue<Result?>();

        private readonly ValidatableValue<Result?> m_CanLoadAcceptDocument = new ValidatableValue<Result?>();

        private readonly ValidatableValue<Result?> m_CanInventoryDocument = new ValidatableValue<Result?>();
        #endregion Fields

        #region Constructors
        public BarcodeCollector(Id<CBarcodeCollector> BarcodeCollectorId, IGkSalesBarcodeCollectorManager GkSalesBarcodeCollectorsManager)
            : base(BarcodeCollectorId, GkSalesBarcodeCollectorsManager)
        {
            m_GkSalesBarcodeCollectorManager = GkSalesBarcodeCollectorsManager;
            
            Init();
            // Update runs last in the constructor, after the manager field is stored, so the
            // holders are filled once before the object is handed out.
            Update();
        }
        #endregion Constructors

        #region Methods
        public CoreCs.Values.common.Value.IValue<Result?> CanSendAcceptDocument
        {
            get { return m_CanSendAcceptDocument; }
        }

        public CoreCs.Values.common.Value.IValue<Result?> CanLoadAcceptDocument
        {
            get { return m_CanLoadAcceptDocument; }
        }

        public CoreCs.Values.common.Value.IValue<Result?> CanInventoryDocument
        {
            get { return m_CanInventoryDocument; }
        }

        public CoreCs.Values.common.Value.IValue<Num<CBarcodeCollector>> Num
        {
            get { return m_Num; }
        }

        public Result SendAcceptDocument(Id<CDocument> DocumentId)
        {
            return m_GkSalesBarcodeCollectorManager.SendAcceptDocument(Id, DocumentId);
        }

        public Result LoadAcceptDocument(Id<CDocument> DocumentId)
        {
            return m_GkSalesBarcodeCollectorManager.LoadAcceptDocument(Id ,DocumentId);
        }

        public Result SendInventoryDocument(Id<CDocument> DocumentId)
        {
            return m_GkSalesBarcodeCollectorManager.SendInventoryDocument(Id, DocumentId);
        }

        public Result LoadInventoryDocument(Id<CDocument> DocumentId)
        {
            return m_GkSalesBarcodeCollectorManager.LoadInventoryDocument(Id, DocumentId);
        }
        
        private void Init()
        {
        }

        protected override void UpdateImpl(IGkSalesBarcodeCollectorManager SalesBarcodeCollectorsManager)
        {
            // The collector is looked up by Id again on every refresh rather than cached, so each
            // call reads the manager's current object.
            IGkBarcodeCollector barcodeCollector = SalesBarcodeCollectorsManager.GetBarcodeCollector(Id);
            barcodeCollector.GetNum(m_Num);
            barcodeCollector.CanSendAcceptDocument(m_CanSendAcceptDocument);
            barcodeCollector.CanLoadAcceptDocument(m_CanLoadAcceptDocument);
            barcodeCollector.CanInventoryDocument(m_CanInventoryDocument);
        }
        #endregion Methods
    }
}

/*
 * Adapts a reprice document for the journal list. Dates, number, sums and activation state are
 * read from the document, and the kind is a local value fixed to VT_RePrice. Unlike the move and
 * return wrappers, it takes no node list and builds no mapper.
 */
using System;
using CoreCli;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Screens.Navigation;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal.Data
    {
public    sealed class RePriceGoodDocumentInfo: GoodDocumentInfo<IRePriceGoodDocument, IRePriceGoodDocumentItem> 
        {
        #region Private
        #region Private Variables
        private readonly IRePriceGoodDocument m_RePriceGoodDocument;
        private readonly IGasKitNavigation m_GasKitNavigation;

        /// <summary>
        /// Set once to VT_RePrice in the constructor and exposed through the DocKind property.
        /// </summary>
        private readonly DispatcherEditableValue<TDocumentsKinds?> m_DocKind = new DispatcherEditableValue<TDocumentsKinds?>( );
        private readonly DispatcherEditableValue<string> m_Destination = new DispatcherEditableValue<string>( );
        #endregion
        #region Construction
        public RePriceGoodDocumentInfo( IRePriceGoodDocument RePriceGoodDocument, IGasKitNavigation GasKitNavigation ): base( RePriceGoodDocument )
            {
            // Catel throws on a null document or navigation service before anything is stored.
            Catel.Argument.IsNotNull( "RePriceGoodDocument", RePriceGoodDocument );

            Catel.Argument.IsNotNull( "GasKitNavigation", GasKitNavigation );

            m_RePriceGoodDocument = RePriceGoodDocument;
            m_GasKitNavigation = GasKitNavigation;

            #region Init DocKind.
            m_DocKind.Value = TDocumentsKinds.VT_RePrice;
            #endregion
            }
        #endregion
        #endregion
        #region Public
        #region Public Methods
        public Result OpenGoodsDocument( )
            {
            return ResCode.Ok;
            }
        public Result RemoveGoodsDocument( )
            {
            // Removal is delegated to the document's DiscardDocument, and its Result is passed
            // back unchanged.
            return m_RePriceGoodDocument.DiscardDocument( );
            }
        public Result CanRemoveGoodsDocument( )
            {
            // Ok in every case, so no condition blocks removal here.
            return ResCode.Ok;
            }
        #endregion
        #region Public Properties
        public IValue<DateTime?> ActivationTime
            {
            get { return m_RePriceGoodDocument.ActivationTime; }
            }

        public IValue<DateTime?> CreationTime
            {
            // CreationTime is read from the document's OrderDate.
            get { return m_RePriceGoodDocument.OrderDate; }
            }

        public IValue<string> DocNumber
            {
            // DocNumber is the document's OfficeNumber.
            get { return m_RePriceGoodDocument.OfficeNumber; }
            }
        public IValue<TDocumentsKinds?> DocKind
            {
            get { return m_DocKind; }
            }

        public IValue<string> Destination
            {
            get { return m_Destination; }
            }

        /// <summary>
        /// Both sums come straight from the document: SupplySum here, and RetailSum in the next
        /// property.
        /// </summary>
        public ISum SupplySum
            {
            get { return m_RePriceGoodDocument.SupplySum; }
            }

        public ISum RetailSum
            {
            get { return m_RePriceGoodDocument.RetailSum; }
            }

        public IValue<bool?> IsDocActivated
            {
            // The activation state is the document's IsActivated, nullable like the other values.
            get { return m_RePriceGoodDocument.IsActivated; }
            }

        public IValue<DateTime?> ActualDocDate
            {
            get { return m_RePriceGoodDocument.ActualDocDate; }
            }
        #endregion
        #endregion
        }
    }

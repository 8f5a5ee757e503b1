/*
 * Adapts a write-off document for the journal list. Dates, number, sums and activation state are
 * taken from the document, and the kind is a local value fixed to VT_WriteOff. Like the reprice
 * wrapper, it has no node list or mapper. OpenGoodsDocument navigates to the write-off screen for
 * this document.
 */
using System;
using CoreCli;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Screens.Navigation;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal.Data
    {
public    class WriteOffGoodDocumentInfo: GoodDocumentInfo<IWriteOffGoodDocument, IWriteOffGoodDocumentItem>, IGoodDocumentInfo
        {
        #region Private
        #region Private Variables
        private readonly IWriteOffGoodDocument m_WriteOffGoodDocument;
        private readonly IGasKitNavigation m_GasKitNavigation;

        /// <summary>
        /// Assigned VT_WriteOff once in the constructor and exposed through DocKind.
        /// </summary>
        private readonly DispatcherEditableValue<TDocumentsKinds?> m_DocKind = new DispatcherEditableValue<TDocumentsKinds?>( );
        private readonly DispatcherEditableValue<string> m_Destination = new DispatcherEditableValue<string>( );
        #endregion
        #region Construction
        public WriteOffGoodDocumentInfo( IWriteOffGoodDocument WriteOffGoodDocument, IGasKitNavigation GasKitNavigation ): base( WriteOffGoodDocument )
            {
            // Catel rejects a null document or navigation service before either is stored.
            Catel.Argument.IsNotNull( "WriteOffGoodDocument", WriteOffGoodDocument );

            Catel.Argument.IsNotNull( "GasKitNavigation", GasKitNavigation );

            m_WriteOffGoodDocument = WriteOffGoodDocument;
            m_GasKitNavigation = GasKitNavigation;

            #region Init DocKind.
            m_DocKind.Value = TDocumentsKinds.VT_WriteOff;
            #endregion
            }
        #endregion
        #endregion
        #region Public
        #region Public Methods
        public Result OpenGoodsDocument( )
            {
            // Navigation goes through Window.Pos.WriteOffGoodDocument, and its Result is returned
            // unchanged.
            return m_GasKitNavigation.Window.Pos.WriteOffGoodDocument( m_WriteOffGoodDocument );
            }
        public Result RemoveGoodsDocument( )
            {
            // Removal is the document's DiscardDocument.
            return m_WriteOffGoodDocument.DiscardDocument( );
            }
        public Result CanRemoveGoodsDocument( )
            {
            // Ok in every case.
            return ResCode.Ok;
            }
        #endregion
        #region Public Properties
        public IValue<DateTime?> ActivationTime
            {
            get { return m_WriteOffGoodDocument.ActivationTime; }
            }

        public IValue<DateTime?> CreationTime
            {
            // Unlike the other journal wrappers, CreationTime here is the document's own
            // CreationTime rather than its OrderDate.
            get { return m_WriteOffGoodDocument.CreationTime; }
            }

        public IValue<string> DocNumber
            {
            // The number shown is the document's OfficeNumber.
            get { return m_WriteOffGoodDocument.OfficeNumber; }
            }
        public IValue<TDocumentsKinds?> DocKind
            {
            get { return m_DocKind; }
            }

        public IValue<string> Destination
            {
            get { return m_Destination; }
            }

        public ISum SupplySum
            {
            get { return m_WriteOffGoodDocument.SupplySum; }
            }

        public ISum RetailSum
            {
            get { return m_WriteOffGoodDocument.RetailSum; }
            }

        public IValue<bool?> IsDocActivated
            {
            // A nullable activation flag read from IsActivated.
            get { return m_WriteOffGoodDocument.IsActivated; }
            }

        public IValue<DateTime?> ActualDocDate
            {
            get { return m_WriteOffGoodDocument.ActualDocDate; }
            }
        #endregion
        #endregion
        }
    }

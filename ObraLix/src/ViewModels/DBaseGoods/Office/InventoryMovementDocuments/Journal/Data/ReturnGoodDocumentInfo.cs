/*
 * Adapts a return document for the journal list. Dates, number, sums and activation state come
 * straight from the document. The kind is a local value fixed to VT_Return, and Destination is a
 * local string kept current by a single mapper. That mapper watches the document's Destination
 * against the node list items and calls NodeSetter, which copies the node name into the local
 * value. The mapper is registered as a disposable, and the navigation service is used only by
 * OpenGoodsDocument.
 */
using System;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Screens.Navigation;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal.Data
    {
public    sealed class ReturnGoodDocumentInfo: GoodDocumentInfo<IReturnGoodDocument, IReturnGoodDocumentItem>
        {
        #region Private
        #region Private Variables
        private readonly IReturnGoodDocument m_ReturnGoodDocument;
        private readonly IGasKitNavigation m_GasKitNavigation;

        private readonly INodeList m_NodeList;

        /// <summary>
        /// The only mapper here, and it watches Destination alone; it is registered for disposal in
        /// the constructor.
        /// </summary>
        private ObservableCollectionNumItemIdMapper<INodeData, COfficeGoodsNode> m_NodeMapper;

        private readonly DispatcherEditableValue<TDocumentsKinds?> m_DocKind = new DispatcherEditableValue<TDocumentsKinds?>( );
        /// <summary>
        /// Written only through NodeSetter and read through the Destination property.
        /// </summary>
        private readonly DispatcherEditableValue<string> m_Destination = new DispatcherEditableValue<string>( );
        #endregion
        #region Construction
        public ReturnGoodDocumentInfo( IReturnGoodDocument ReturnGoodDocument,
                                       INodeList NodesDictionary,
                                       IGasKitNavigation GasKitNavigation ): base( ReturnGoodDocument )
            {
            // The null checks come first, so the mapper below never receives a missing document or
            // node list.
            Catel.Argument.IsNotNull( "ReturnGoodDocument", ReturnGoodDocument );
            Catel.Argument.IsNotNull( "NodesDictionary", NodesDictionary );

            Catel.Argument.IsNotNull( "GasKitNavigation", GasKitNavigation );

            m_ReturnGoodDocument = ReturnGoodDocument;
            m_NodeList = NodesDictionary;
            m_GasKitNavigation = GasKitNavigation;

            #region Init DocKind.
            m_DocKind.Value = TDocumentsKinds.VT_Return;
            #endregion

            // Built after the fields are set, because it reads m_ReturnGoodDocument.Destination
            // and m_NodeList.Items; NullNodeData.Instance and NodeSetter are passed in with them.
            RegisterDisposable( m_NodeMapper =
                                new ObservableCollectionNumItemIdMapper<INodeData, COfficeGoodsNode>(
                                    m_ReturnGoodDocument.Destination,
                                    NullNodeData.Instance,
                                    NodeSetter, m_NodeList.Items ) );
            }
        #endregion
        #region Private Methods
        private void NodeSetter( INodeData NodeData )
            {
            // GetVal reads the current value of the node's Name, which is then stored in
            // m_Destination.
            m_Destination.Value = NodeData.Name.GetVal( );
            }
        #endregion
        #endregion
        #region Public
        #region Public Methods
        public Result OpenGoodsDocument( )
            {
            // Opens the ReturnGoodDocument screen for this document and returns the navigation
            // Result.
            return m_GasKitNavigation.Window.Pos.ReturnGoodDocument( m_ReturnGoodDocument );
            }
        public Result RemoveGoodsDocument( )
            {
            // Removal is the document's own DiscardDocument.
            return m_ReturnGoodDocument.DiscardDocument( );
            }
        public Result CanRemoveGoodsDocument( )
            {
            // Always Ok.
            return ResCode.Ok;
            }
        #endregion
        #region Public Properties
        public IValue<DateTime?> ActivationTime
            {
            get { return m_ReturnGoodDocument.ActivationTime; }
            }

        public IValue<DateTime?> CreationTime
            {
            // CreationTime is backed by the document's OrderDate.
            get { return m_ReturnGoodDocument.OrderDate; }
            }

        public IValue<string> DocNumber
            {
            get { return m_ReturnGoodDocument.OfficeNumber; }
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
            get { return m_ReturnGoodDocument.SupplySum; }
            }

        public ISum RetailSum
            {
            get { return m_ReturnGoodDocument.RetailSum; }
            }

        public IValue<bool?> IsDocActivated
            {
            get { return m_ReturnGoodDocument.IsActivated; }
            }

        public IValue<DateTime?> ActualDocDate
            {
            get { return m_ReturnGoodDocument.ActualDocDate; }
            }
        #endregion
        #endregion
        }
    }

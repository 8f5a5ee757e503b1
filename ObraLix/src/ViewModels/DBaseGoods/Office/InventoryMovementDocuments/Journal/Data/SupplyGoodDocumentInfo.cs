/*
 * Adapts a supply document for the journal list. Dates, number, sums and activation state pass
 * straight through from the document. Two local values are kept: the kind, fixed to VT_Supply, and
 * a Destination string. One mapper over the node list watches the document's Origin rather than a
 * destination value, and its NodeSetter callback writes that node's name into Destination, so for
 * supplies the Destination property carries the origin node's name. Unlike the move wrapper, this
 * class is not sealed and also lists IGoodDocumentInfo.
 */
using System;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Screens.Navigation;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal.Data
    {
    public class SupplyGoodDocumentInfo: GoodDocumentInfo<ISupplyGoodDocument, ISupplyGoodDocumentItem>, IGoodDocumentInfo
        {
        #region Private
        #region Private Variables
        private readonly ISupplyGoodDocument m_SupplyGoodDocument;
        private readonly IGasKitNavigation m_GasKitNavigation;

        private readonly INodeList m_NodeList;

        /// <summary>
        /// Mapper over the document's Origin, disposed together with this object through
        /// RegisterDisposable.
        /// </summary>
        private ObservableCollectionNumItemIdMapper<INodeData, COfficeGoodsNode> m_NodeMapper;

        private readonly DispatcherEditableValue<TDocumentsKinds?> m_DocKind = new DispatcherEditableValue<TDocumentsKinds?>( );
        /// <summary>
        /// Only NodeSetter writes this value.
        /// </summary>
        private readonly DispatcherEditableValue<string> m_Destination = new DispatcherEditableValue<string>( );
        #endregion
        #region Construction
        public SupplyGoodDocumentInfo( ISupplyGoodDocument SupplyGoodDocument,
                                       INodeList NodeList,
                                       IGasKitNavigation GasKitNavigation ): base( SupplyGoodDocument )
            {
            // Each argument is checked before assignment, and Catel throws on null.
            Catel.Argument.IsNotNull( "SupplyGoodDocument", SupplyGoodDocument );
            Catel.Argument.IsNotNull( "NodesDictionary", NodeList );

            Catel.Argument.IsNotNull( "GasKitNavigation", GasKitNavigation );

            m_SupplyGoodDocument = SupplyGoodDocument;
            m_NodeList = NodeList;
            m_GasKitNavigation = GasKitNavigation;

            #region Init DocKind.
            m_DocKind.Value = TDocumentsKinds.VT_Supply;
            #endregion

            // Needs m_SupplyGoodDocument and m_NodeList to be set already. The watched value is
            // Origin, passed in along with NullNodeData.Instance and the NodeSetter callback.
            RegisterDisposable( m_NodeMapper =
                                new ObservableCollectionNumItemIdMapper<INodeData, COfficeGoodsNode>( m_SupplyGoodDocument.Origin,
                                                                                                       NullNodeData.Instance,
                                                                                                       NodeSetter,
                                                                                                       m_NodeList.Items ) );
            }
        #endregion
        #region Private Methods
        private void NodeSetter( INodeData NodeData )
            {
            // Stores the node's current Name value, and this is the only path that fills
            // Destination.
            m_Destination.Value = NodeData.Name.GetVal( );
            }
        #endregion
        #endregion
        #region Public
        #region Public Methods
        public Result OpenGoodsDocument( )
            {
            // Navigates to the SupplyGoodDocument screen for this document and returns the Result
            // as is.
            return m_GasKitNavigation.Window.Pos.SupplyGoodDocument( m_SupplyGoodDocument );
            }
        public Result RemoveGoodsDocument( )
            {
            // Removal is delegated to DiscardDocument.
            return m_SupplyGoodDocument.DiscardDocument( );
            }
        public Result CanRemoveGoodsDocument( )
            {
            // Returns Ok unconditionally.
            return ResCode.Ok;
            }
        #endregion
        #region Public Properties
        public IValue<DateTime?> ActivationTime
            {
            get { return m_SupplyGoodDocument.ActivationTime; }
            }

        public IValue<DateTime?> CreationTime
            {
            // CreationTime comes from the document's OrderDate.
            get { return m_SupplyGoodDocument.OrderDate; }
            }


        public IValue<string> DocNumber
            {
            get { return m_SupplyGoodDocument.OfficeNumber; }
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
            // SupplySum and RetailSum are the sum objects the document returns.
            get { return m_SupplyGoodDocument.SupplySum; }
            }

        public ISum RetailSum
            {
            get { return m_SupplyGoodDocument.RetailSum; }
            }

        public IValue<bool?> IsDocActivated
            {
            get { return m_SupplyGoodDocument.IsActivated; }
            }

        public IValue<DateTime?> ActualDocDate
            {
            get { return m_SupplyGoodDocument.ActualDocDate; }
            }
        #endregion
        #endregion
        }
    }

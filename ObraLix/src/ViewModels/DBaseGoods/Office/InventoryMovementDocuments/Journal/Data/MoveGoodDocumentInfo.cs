/*
 * Adapts a move document for the journal list. Dates, number, sums and activation state are handed
 * straight through from the document, while the kind and the destination name are held in local
 * dispatcher values. The kind is fixed to VT_Move at construction. Two mappers built over the node
 * list watch the document's Origin and Destination and call back into OriginNodeSetter and
 * DestinationNodeSetter, and the second of these is what fills Destination. Both mappers are
 * registered as disposables so their lifetime follows this object, and the navigation service is
 * used only to open the document.
 */
using System;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Screens.Navigation;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal.Data
    {
public    sealed partial class MoveGoodDocumentInfo: GoodDocumentInfo<IMoveGoodDocument, IMoveGoodDocumentItem>
        {
        #region Private
        #region Private Variables
        private readonly IMoveGoodDocument m_MoveGoodDocument;

        private readonly IGasKitNavigation m_GasKitNavigation;

        private readonly INodeList m_NodeList;

        /// <summary>
        /// Mapper for the document's Destination value, kept next to the origin mapper and
        /// registered for disposal with it in the constructor.
        /// </summary>
        private ObservableCollectionNumItemIdMapper<INodeData, COfficeGoodsNode> m_DestinationNodeMapper;
        private ObservableCollectionNumItemIdMapper<INodeData, COfficeGoodsNode> m_OriginNodeMapper;

        /// <summary>
        /// Exposed through DocKind as an IValue, set once to VT_Move in the constructor and not
        /// changed anywhere else in this class.
        /// </summary>
        private readonly DispatcherEditableValue<TDocumentsKinds?> m_DocKind = new DispatcherEditableValue<TDocumentsKinds?>( );
        private readonly DispatcherEditableValue<string> m_Destination = new DispatcherEditableValue<string>( );
        #endregion
        #region Construction
        public MoveGoodDocumentInfo( IMoveGoodDocument MoveGoodDocument,
                                     INodeList NodesDictionary,
                                     IGasKitNavigation GasKitNavigation ): base( MoveGoodDocument )
            {
            // Catel throws on a null argument before any field is set, so neither mapper is ever
            // built over a missing document or node list.
            Catel.Argument.IsNotNull( "MoveGoodDocument", MoveGoodDocument );
            Catel.Argument.IsNotNull( "NodesDictionary", NodesDictionary );

            Catel.Argument.IsNotNull( "GasKitNavigation", GasKitNavigation );

            m_MoveGoodDocument = MoveGoodDocument;
            m_NodeList = NodesDictionary;

            m_GasKitNavigation = GasKitNavigation;

            #region Init DocKind.
            m_DocKind.Value = TDocumentsKinds.VT_Move;
            #endregion
            // The fields must be assigned first, because both mappers read m_MoveGoodDocument and
            // m_NodeList.Items; each mapper also receives NullNodeData.Instance and its own setter
            // callback.
            RegisterDisposable( m_OriginNodeMapper =
                                new ObservableCollectionNumItemIdMapper<INodeData, COfficeGoodsNode>(
                                    m_MoveGoodDocument.Origin,
                                    NullNodeData.Instance,
                                    OriginNodeSetter, m_NodeList.Items ) );

            RegisterDisposable( m_DestinationNodeMapper =
                                new ObservableCollectionNumItemIdMapper<INodeData, COfficeGoodsNode>(
                                    m_MoveGoodDocument.Destination,
                                    NullNodeData.Instance,
                                    DestinationNodeSetter, m_NodeList.Items ) );
            }
        #endregion
        #region Private Methods
        /// <summary>
        /// Callback from the destination mapper: it reads the node's current Name and stores it in
        /// m_Destination, which the Destination property exposes.
        /// </summary>
        private void DestinationNodeSetter( INodeData NodeData )
            {
            m_Destination.Value = NodeData.Name.GetVal( );
            }
        #endregion
        #endregion
        #region Public
        #region Public Methods
        public Result OpenGoodsDocument( )
            {
            // Opens the MoveGoodDocument screen through the navigation service for this document
            // and returns that call's Result unchanged.
            return m_GasKitNavigation.Window.Pos.MoveGoodDocument( m_MoveGoodDocument );
            }
        public Result RemoveGoodsDocument( )
            {
            // Removal is done entirely by the document's DiscardDocument, and this wrapper adds no
            // checks of its own.
            return m_MoveGoodDocument.DiscardDocument( );
            }
        public Result CanRemoveGoodsDocument( )
            {
            // Always returns Ok, so removal is never refused at this level.
            return ResCode.Ok;
            }
        #endregion
        #region Public Properties
        public IValue<DateTime?> ActivationTime
            {
            get { return m_MoveGoodDocument.ActivationTime; }
            }

        public IValue<DateTime?> CreationTime
            {
            // CreationTime is backed by the document's OrderDate rather than by a separate
            // creation value.
            get { return m_MoveGoodDocument.OrderDate; }
            }

        public IValue<string> DocNumber
            {
            // The journal number comes from the document's OfficeNumber.
            get { return  m_MoveGoodDocument.OfficeNumber; }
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
            get { return m_MoveGoodDocument.SupplySum; }
            }

        public ISum RetailSum
            {
            get { return m_MoveGoodDocument.RetailSum; }
            }

        public IValue<bool?> IsDocActivated
            {
            get { return m_MoveGoodDocument.IsActivated; }
            }

        public IValue<DateTime?> ActualDocDate
            {
            get { return m_MoveGoodDocument.ActualDocDate; }
            }
        #endregion
        #endregion
        }
    }

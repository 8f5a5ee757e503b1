/*
 * Keeps the screen title's Origin or Destination text in step with a node reference held by the
 * edited document. Each time a document is set, the previous mapper is disposed. For a non-null
 * document, a new mapper is built from the value picked by GetNode, NullNodeData.Instance,
 * NodeSetter as its callback, and the items of the shared node list. NodeSetter writes the node's
 * name to the title field chosen by GetNodeType. The mapper is also disposed on closing.
 */
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using JetBrains.Annotations;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common
{
    public abstract class GoodDocumentEditorScreenTitleWithNodeViewModel<TDocument, TItem> : GoodDocumentEditorScreenTitleViewModel<TDocument, TItem>
        where TDocument : class, IGoodDocument<TItem> where TItem : class, IGoodDocumentItem
    {
        [NotNull] protected readonly INodeList m_NodeList;
        /// <summary>
        /// Null until a non-null document has been set, and after it is destroyed.
        /// </summary>
        [CanBeNull] private ObservableCollectionNumItemIdMapper<INodeData, COfficeGoodsNode> m_NodeMapper;

        protected GoodDocumentEditorScreenTitleWithNodeViewModel([NotNull] IGoodDocumentEditorScreenTitle<TDocument, TItem> Title, [NotNull] INodeList NodeList)
            : base(Title)
        {
            Argument.IsNotNull("NodesDictionary", NodeList);
            m_NodeList = NodeList;
        }

        [CanBeNull]
        protected abstract IValidatableValue<Num<COfficeGoodsNode>> GetNode([NotNull] TDocument Document);

        protected override void OnSetDocument([CanBeNull] TDocument Document)
        {
            // Runs before the null check, so switching documents, or clearing to null, stops the
            // old mapper from writing into the title.
            DestroyDisposable(m_NodeMapper);
            if (Document == null) return;
            // Assigning inside RegisterDisposable keeps the field and the registered instance the
            // same, so the later DestroyDisposable calls release this mapper.
            RegisterDisposable(m_NodeMapper =
                new ObservableCollectionNumItemIdMapper<INodeData, COfficeGoodsNode>(GetNode(Document), NullNodeData.Instance, NodeSetter, m_NodeList.Items));
        }

        protected abstract NodeType GetNodeType();

        private void NodeSetter(INodeData NodeData)
        {
            // Any NodeType other than Destination or Origin falls through and leaves the title
            // unchanged.
            switch (GetNodeType())
            {
                case NodeType.Destination:
                    Destination = NodeData.Name;
                    break;
                case NodeType.Origin:
                    Origin = NodeData.Name;
                    break;
            }
        }

        protected override void OnClosing()
        {
            // Disposed before base.OnClosing, so the mapper stops calling NodeSetter while the
            // title is being closed.
            DestroyDisposable(m_NodeMapper);
            base.OnClosing();
        }
    }
}

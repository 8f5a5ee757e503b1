/*
 * Title view model for move documents. GetNode gives the base the document's Destination value to
 * map against the node list. GetNodeType makes NodeSetter write the matched node's name into the
 * title's Destination field.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
using JetBrains.Annotations;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Move
{
    public class MoveGoodDocumentEditorScreenTitleViewModel : GoodDocumentEditorScreenTitleWithNodeViewModel<IMoveGoodDocument, IMoveGoodDocumentItem>
    {
        public MoveGoodDocumentEditorScreenTitleViewModel([NotNull] IGoodDocumentEditorScreenTitle<IMoveGoodDocument, IMoveGoodDocumentItem> Title, [NotNull] INodeList NodeList)
            : base(Title, NodeList) {}

        protected override IValidatableValue<Num<COfficeGoodsNode>> GetNode(IMoveGoodDocument Document)
        {
            return Document.Destination;
        }

        /// <summary>
        /// Must match GetNode. Returning Origin here would put the destination node's name into the
        /// Origin field.
        /// </summary>
        protected override NodeType GetNodeType()
        {
            return NodeType.Destination;
        }
    }
}

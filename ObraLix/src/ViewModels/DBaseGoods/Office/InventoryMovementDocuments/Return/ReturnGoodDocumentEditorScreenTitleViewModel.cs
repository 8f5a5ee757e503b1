/*
 * Title view model for return documents. Like move documents, it maps the document's Destination
 * value against the node list. Through GetNodeType, the matched node's name is written into the
 * title's Destination field.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
using JetBrains.Annotations;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Return
{
    public class ReturnGoodDocumentEditorScreenTitleViewModel : GoodDocumentEditorScreenTitleWithNodeViewModel<IReturnGoodDocument, IReturnGoodDocumentItem>
    {
        public ReturnGoodDocumentEditorScreenTitleViewModel(IGoodDocumentEditorScreenTitle<IReturnGoodDocument, IReturnGoodDocumentItem> Title, [NotNull] INodeList NodeList)
            : base(Title, NodeList) {}

        protected override IValidatableValue<Num<COfficeGoodsNode>> GetNode(IReturnGoodDocument Document)
        {
            return Document.Destination;
        }

        protected override NodeType GetNodeType()
        {
            // Paired with GetNode returning Destination, so the mapped node and the title field
            // refer to the same side.
            return NodeType.Destination;
        }
    }
}

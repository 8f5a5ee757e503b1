/*
 * Title view model for supply documents. Unlike move and return documents, it maps the document's
 * Origin value against the node list. Through GetNodeType, the matched node's name is shown in the
 * title's Origin field.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
using JetBrains.Annotations;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Supply
{
    public class SupplyGoodDocumentEditorScreenTitleViewModel : GoodDocumentEditorScreenTitleWithNodeViewModel<ISupplyGoodDocument, ISupplyGoodDocumentItem>
    {
        public SupplyGoodDocumentEditorScreenTitleViewModel([NotNull] IGoodDocumentEditorScreenTitle<ISupplyGoodDocument, ISupplyGoodDocumentItem> Title, [NotNull] INodeList NodeList)
            : base(Title, NodeList) {}

        protected override IValidatableValue<Num<COfficeGoodsNode>> GetNode(ISupplyGoodDocument Document)
        {
            return Document.Origin;
        }

        protected override NodeType GetNodeType()
        {
            // Paired with GetNode returning Origin. Changing either one alone would show the
            // origin node's name in the wrong field.
            return NodeType.Origin;
        }
    }
}

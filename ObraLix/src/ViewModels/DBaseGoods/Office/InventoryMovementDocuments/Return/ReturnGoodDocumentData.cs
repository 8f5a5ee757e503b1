/*
 * Wraps a return goods document for display, exposing its total supply sum and the name of its
 * destination node as found in a node list. A change notification for NodeName is raised whenever
 * the document's destination changes.
 */
using System;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;
using Catel;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Return
{
    public class ReturnGoodDocumentData : Common.GoodDocumentData<IReturnGoodDocument, IReturnGoodDocumentItem>
    {
        private readonly INodeList m_Nodes;

        public ReturnGoodDocumentData(IReturnGoodDocument Document, INodeList Nodes) : base(Document)
        {
            Argument.IsNotNull("Nodes", Nodes);
            m_Nodes = Nodes;
            // Subscribed here and removed in OnDisposing, so NodeName bindings stay current only
            // while this wrapper lives.
            GoodDocument.Destination.ValueChanged += DestinationOnValueChanged;
        }

        public override ISum SupplySum { get { return GoodDocument.TotalSupplySum; } }

        public override string NodeName
        {
            // Looks the destination up in the node list only when its value tests true; otherwise
            // shows an empty string.
            get { return GoodDocument.Destination.GetVal() ? m_Nodes.FindItem(GoodDocument.Destination.GetVal()).Name.GetVal() : string.Empty; }
        }

        protected override void OnDisposing()
        {
            GoodDocument.Destination.ValueChanged -= DestinationOnValueChanged;
            base.OnDisposing();
        }

        private void DestinationOnValueChanged(object Sender, EventArgs Args)
        {
            RaisePropertyChanged("NodeName");
        }
    }
}

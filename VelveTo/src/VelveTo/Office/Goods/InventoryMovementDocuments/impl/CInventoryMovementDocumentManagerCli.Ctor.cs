namespace VelveTo.Office.Goods.InventoryMovementDocuments.impl
{
    partial class CInventoryMovementDocumentManagerCli
    {
        public unsafe CInventoryMovementDocumentManagerCli(Selsavio.DBaseAgentGoods.IDBaseGoods* DBaseGoods, CoreCli.Log.IGkLog Log)
        {
            m_DBaseGoods = DBaseGoods;
            m_Log = Log.Duplicate("CInventoryMovementDocumentManagerCli");
            m_DecomeDocumentManager = new CDecomeDocumentManagerCli(Module1.DBaseGoodsGetDocEditGoodsDecome(DBaseGoods), Log);
            m_IncomeDocumentManager = new CIncomeDocumentManagerCli(Module1.DBaseGoodsGetDocEditGoodsIncome(DBaseGoods), Log);
            m_InventDocumentManager = new CInventDocumentManagerCli(Module1.DBaseGoodsGetDocEditGoodsInvent(DBaseGoods), Log);
            m_RepriceDocumentManager = new CRepriceDocumentManagerCli(Module1.DBaseGoodsGetDocEditGoodsReprice(DBaseGoods), Log);
            m_ReturnDocumentManager = new CReturnDocumentManagerCli(Module1.DBaseGoodsGetDocEditGoodsReturn(DBaseGoods), Log);
            m_TransferDocumentManager = new CTransferDocumentManagerCli(Module1.DBaseGoodsGetDocEditGoodsTransfer(DBaseGoods), Log);
        }
    }
}

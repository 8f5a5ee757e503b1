namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    partial class CDescriptionDocumentManagerCli
    {
        public unsafe CDescriptionDocumentManagerCli(Selsavio.DBaseAgentGoods.IDBaseGoods* DBaseGoods, CoreCli.Log.IGkLog Log)
        {
            m_DBaseGoods = DBaseGoods;
            m_Log = Log.Duplicate("CDescriptionDocumentManagerCli");
            m_CountryDescriptionDocumentList = new CCountryDescriptionListCli(Module1.DBaseGoodsGetDocCountries(DBaseGoods), Log);
            m_DepartmentCatalogList = new CDepartmentDescriptionListCli(Module1.DBaseGoodsGetDocDepartments(DBaseGoods), Log);
            m_MeasureUnitCatalogManager = new CMeasureUnitDescriptionListCli(Module1.DBaseGoodsGetDocUnits(DBaseGoods), Log);
            m_StoreCatalogManager = new CStoreDescriptionListCli(Module1.DBaseGoodsGetDocNodesAzs(DBaseGoods), Log);
            m_SupplierCatalogManager = new CSupplierDescriptionListCli(Module1.DBaseGoodsGetDocNodesSupplier(DBaseGoods), Log);
            m_WarehouseCatalogManager = new CWarehouseDescriptionListCli(Module1.DBaseGoodsGetDocNodesWarehouse(DBaseGoods), Log);
            m_GoodCatalogManager = new CGoodDescriptionListCli(Module1.DBaseGoodsGetDocGoodsList(DBaseGoods), Log);
        }
    }
}

/*
 * Factory for warehouse description documents that builds on the base ListManagerItemFactory. It
 * names WarehouseDescriptionDocument as the type to build and supplies a WarehouseFactory for the
 * warehouse items inside those documents.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse;
using ObraLixImpl.Models.Common.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.impl;
using VelveTo.Office.Goods.DescriptionDocuments;
using System.Diagnostics.CodeAnalysis;
using Catel;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.factories
{
    [ExcludeFromCodeCoverage]
    public class WarehouseCatalogFactory : ListManagerItemFactory<CDocument, IWarehouseDescriptionDocument, IGkWarehouseDescriptionDocument, IGkWarehouseDescriptionList>, IWarehouseCatalogFactory
    {
        private readonly ICatalogItemFactory<COfficeWarehouse, IWarehouse, IGkWarehouse, IGkWarehouseDescriptionDocument> m_ItemFactory;
        public WarehouseCatalogFactory()
            : base(typeof(WarehouseDescriptionDocument))
        {
            // One item factory is created per catalog factory and reused for every document.
            m_ItemFactory = new WarehouseFactory();
        }

        /// <summary>
        /// The base factory receives this array as its extra parameters; here it holds just the
        /// item factory.
        /// </summary>
        protected override object[] GetAdditionalParams()
        {
            return new[] { m_ItemFactory };
        }
    }
}

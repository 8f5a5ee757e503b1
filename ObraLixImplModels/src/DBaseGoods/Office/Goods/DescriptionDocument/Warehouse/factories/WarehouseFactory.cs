/*
 * Creates warehouse item models for a description document, passing the document id, item id and
 * catalog straight to the Warehouse constructor.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse;
using ObraLixImpl.Models.Common.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.impl;
using VelveTo.Office.Goods.DescriptionDocuments;
using System.Diagnostics.CodeAnalysis;
using Catel;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.factories;
using LibCoreCli;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.factories
{
    [ExcludeFromCodeCoverage]
    internal class WarehouseFactory : IWarehouseFactory
    {
        public IWarehouse Create(Id<CDocument> DocumentId, Id<CMisc> Id, IGkWarehouseDescriptionDocument ItemSource)
        {
            // The name is qualified as impl.Warehouse because inside this namespace the bare name
            // Warehouse resolves to the enclosing namespace, not the class.
            return new impl.Warehouse(DocumentId, Id, ItemSource);
        }
    }
}

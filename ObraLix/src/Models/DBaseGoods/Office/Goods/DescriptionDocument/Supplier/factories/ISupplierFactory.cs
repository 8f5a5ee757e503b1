using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Supplier.factories
{
    public interface ISupplierFactory
        : ICatalogItemFactory<COfficeSupplier, ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers.ISupplier, IGkSupplier, IGkSupplierDescriptionDocument>
    {
    }
}

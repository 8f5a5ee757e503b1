using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using VelveTo.Office.Goods.DescriptionDocuments;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers.factories
{
    public interface ISupplierCatalogFactory : IListManagerItemFactory<ISupplierDescriptionDocument, IGkSupplierDescriptionDocument, CDocument, IGkSupplierDescriptionList>
    {
    }
}

using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers
{
    public interface ISupplierDescriptionDocumentScreen : IDescriptionDocumentScreen<COfficeSupplier, ISupplierDescriptionDocument, ISupplier>
    {
    }
}

/*
 * Supplier row of the description document; it adds nothing to the base class, so it is filtered
 * by name and code.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Suppliers
{
    public class SuppliersDescriptionDocumentItemData
        : DescriptionDocumentItemData<COfficeSupplier, ISupplier>
    {
        public SuppliersDescriptionDocumentItemData(ISupplier Supplier, ISupplierDescriptionDocument DescriptionDocument) 
            : base(Supplier, DescriptionDocument)
        {
        }
    }
}

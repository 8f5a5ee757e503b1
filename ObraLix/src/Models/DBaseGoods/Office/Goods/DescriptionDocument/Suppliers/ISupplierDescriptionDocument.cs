using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers
{
    public interface ISupplierDescriptionDocument : IDescriptionDocument<COfficeSupplier, ISupplier>
    {
    }
}

using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using VelveTo.Office.Goods.DescriptionDocuments;
using CoreCs.BaseTypes;
using Catel;
using VelveTo;
using System.Diagnostics.CodeAnalysis;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Supplier.factories
{
    public interface ISupplierFactory
    {
    }
}

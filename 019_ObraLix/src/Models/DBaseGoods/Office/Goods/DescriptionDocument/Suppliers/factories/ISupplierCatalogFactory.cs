using System;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using VelveTo.Office.Goods.DescriptionDocuments;
using CoreCs.BaseTypes;
using Catel;
using VelveTo;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers.factories
{
    public interface ISupplierCatalogFactory : IListManagerItemFactory<ISupplierDescriptionDocument, IGkSupplierDescriptionDocument, CDocument, IGkSupplierDescriptionList>
    {
    }
}

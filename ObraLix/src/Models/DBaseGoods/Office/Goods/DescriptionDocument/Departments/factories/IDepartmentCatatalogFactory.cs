using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments.factories
{
    public interface IDepartmentCatatalogFactory : IListManagerItemFactory<IDepartmentDescriptionDocument, IGkDepartmentDescriptionDocument, CDocument, IGkDepartmentDescriptionList>, IItemFactory<IDepartmentDescriptionDocument, CDocument, IGkDepartmentDescriptionList>
    {
    }
}

using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Department.factories
{
    public interface IDepartmentFactory
        : ICatalogItemFactory<COfficeDepartment, ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments.IDepartment, IGkDepartment, IGkDepartmentDescriptionDocument>
    {
    }
}

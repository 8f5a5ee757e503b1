using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments
{
    public interface IDepartmentDescriptionList : IDescriptionList<IDepartmentDescriptionDocument, IDepartment, COfficeDepartment>
    {
    }
}

using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments
{
    public interface IDepartmentDescriptionDocument : IDescriptionDocument<COfficeDepartment, IDepartment>
    {
    }
}

using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Departments
{
    public interface IDepartmentDescriptionDocumentScreen : IDescriptionDocumentScreen<COfficeDepartment, IDepartmentDescriptionDocument, IDepartment>
    {
    }
}

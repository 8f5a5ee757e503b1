using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments
{
    public interface IDepartmentDescriptionList : IDescriptionList<IDepartmentDescriptionDocument, IDepartment, COfficeDepartment>
    {
    }
}

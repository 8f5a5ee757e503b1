using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments
{
    public interface IDepartmentDescriptionDocument : IDescriptionDocument<COfficeDepartment, IDepartment>
    {
    }
}

using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Department.factories
{
    public interface IDepartmentFactory
    {
    }
}

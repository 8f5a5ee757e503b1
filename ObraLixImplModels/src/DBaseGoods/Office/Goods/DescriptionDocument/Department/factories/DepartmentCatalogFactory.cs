/*
 * Creates department description documents the same way the country factory does. The base is
 * given the DepartmentDescriptionDocument type and one department item factory as the extra
 * parameter.
 */
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments.factories;
using System.Diagnostics.CodeAnalysis;
using ObraLixImpl.Models.Common.factories;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Department.factories
{
    [ExcludeFromCodeCoverage]
    public class DepartmentCatalogFactory
        : ListManagerItemFactory
            < CDocument
            , IDepartmentDescriptionDocument
            , IGkDepartmentDescriptionDocument
            , IGkDepartmentDescriptionList
            >
        , IDepartmentCatatalogFactory
        , IListManagerItemFactory<IDepartmentDescriptionDocument, IGkDepartmentDescriptionDocument, CDocument, IGkDepartmentDescriptionList>
        , IItemFactory<IDepartmentDescriptionDocument, CDocument, IGkDepartmentDescriptionList>
    {
        /// <summary>
        /// Created in the constructor as a DepartmentFactory and returned unchanged by every
        /// GetAdditionalParams call.
        /// </summary>
        private readonly ICatalogItemFactory<COfficeDepartment, IDepartment, IGkDepartment, IGkDepartmentDescriptionDocument> m_ItemFactory;
        public

                DepartmentCatalogFactory()
            : base(typeof(ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Department.impl.DepartmentDescriptionDocument))
        {
            m_ItemFactory = new ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Department.factories.DepartmentFactory();
        }
        /// <summary>
        /// Builds a new array on each call, but it always holds the same factory instance as its
        /// only element.
        /// </summary>
        protected override object[] GetAdditionalParams()
        {
            return new object[] { m_ItemFactory };
        }
    }
}

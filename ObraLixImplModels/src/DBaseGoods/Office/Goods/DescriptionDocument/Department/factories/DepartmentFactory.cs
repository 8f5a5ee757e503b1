/*
 * Builds department objects for the description-document model by handing the document id, item id
 * and source description straight to the concrete Department class and returning it through the
 * IDepartment interface.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Department.impl;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Department.factories;




namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Department.factories
{
    /// <summary>
    /// Code-coverage tools skip this class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class DepartmentFactory : IDepartmentFactory

    {
        #region ICatalogItemFactory Members

        /// <summary>
        /// Each call makes a new instance with no caching or argument checks, so a null argument
        /// reaches the Department constructor as given.
        /// </summary>
        public IDepartment Create(Id<CDocument> DocumentId, Id<CMisc> Id, IGkDepartmentDescriptionDocument ItemSource)
        {
            // The impl qualifier picks the concrete class, because the enclosing namespace itself
            // ends in Department.
            return new impl.Department(DocumentId, Id, ItemSource);
        }

        #endregion
    }
}

/*
 * Specializes the generic description list for department documents. It fixes the type arguments
 * and passes everything to the base, adding no behaviour of its own.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;
using UIDepartment = ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments.IDepartment;
using UIDepartmentDescriptionDocument = ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments.IDepartmentDescriptionDocument;


namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Department.impl
{
    /// <summary>
    /// The UIDepartment aliases name the ObraLix interfaces explicitly. Without them, the plain
    /// name Department here would resolve to the class of that name in this namespace.
    /// </summary>
    internal class DepartmentDescriptionList : DescriptionList<UIDepartmentDescriptionDocument,
                                                                IGkDepartmentDescriptionDocument, IGkDepartment,
                                                                UIDepartment, IGkDepartmentDescriptionList,
                                                                COfficeDepartment>,
                                               IDepartmentDescriptionList
    {
        /// <summary>
        /// GkDocumentManager supplies the documents, and ItemFactory wraps each one as a
        /// UIDepartmentDescriptionDocument. The dispatcher service and the log are handed to the
        /// base unchanged.
        /// </summary>
        public DepartmentDescriptionList(IGkDepartmentDescriptionList GkDocumentManager,
            IListManagerItemFactory<UIDepartmentDescriptionDocument, IGkDepartmentDescriptionDocument, CDocument, IGkDepartmentDescriptionList> ItemFactory,
            IDispatcherService DispatcherService, ILog Log) : base(GkDocumentManager, ItemFactory, DispatcherService, Log)
        {
        }
    }
}

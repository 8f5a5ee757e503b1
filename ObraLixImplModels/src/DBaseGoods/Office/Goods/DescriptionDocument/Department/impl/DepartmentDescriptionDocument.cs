/*
 * Specializes the generic description document for departments by fixing its type arguments:
 * COfficeDepartment items exposed as IDepartment over IGkDepartment catalog entries. It adds no
 * behaviour of its own.
 */
using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;


namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Department.impl
{
    [Serializable]
    internal class DepartmentDescriptionDocument : DescriptionDocument<COfficeDepartment, IDepartment,
                                                                       IGkDepartment, IGkDepartmentDescriptionDocument,
                                                                       IGkDepartmentDescriptionList>,
                                                   IDepartmentDescriptionDocument
    {
        /// <summary>
        /// All four arguments go unchanged to the base; ItemFactory creates the IDepartment item
        /// for each catalog entry.
        /// </summary>
        public DepartmentDescriptionDocument(Id<CDocument> Id, IGkDepartmentDescriptionList ItemSource, ILog Log,
            ICatalogItemFactory<COfficeDepartment, IDepartment, IGkDepartment, IGkDepartmentDescriptionDocument> ItemFactory)
            : base(Id, ItemSource, Log, ItemFactory)
        {
        }
    }
}

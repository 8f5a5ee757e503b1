/*
 * Manages the list of goods description documents on top of the shared DescriptionList base. It
 * keeps its own reference to the goods document manager so it can create new goods list documents
 * in a given department. It also holds the view model of the document, which callers set through
 * SetDocumentViewModel.
 */
using System.Windows;
using ObraLix.Models.Common.factories;
using CoreCs.BaseTypes;
using Catel.Data;
using CoreCs.Services;
using CoreCs.Services.impl;
using CoreCli;
using CoreCli.Log;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;
using ObraLix.ViewModels;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.impl
{
    class GoodDescriptionList: DescriptionList<IGoodDescriptionDocument, IGkGoodDescriptionDocument, IGkGood, IGood, IGkGoodDescriptionList, COfficeGood>, IGoodDescriptionList
    {
        /// <summary>
        /// The same manager that is passed to the base, kept with its goods-specific type for
        /// CreateNewGoodsDocument.
        /// </summary>
        private IGkGoodDescriptionList m_GkDocumentManager;

        #region constructor

        public GoodDescriptionList(
            IGkGoodDescriptionList GkDocumentManager,
            IListManagerItemFactory<IGoodDescriptionDocument, IGkGoodDescriptionDocument, CDocument, IGkGoodDescriptionList> ItemFactory,
            IDispatcherService DispatcherService,
            ILog Log) :
            base(GkDocumentManager, ItemFactory, DispatcherService, Log)
        {
            m_GkDocumentManager = GkDocumentManager;
        }
        #endregion

        public Result CreateNewGoodsDocument(Id<CDepartment> TargetDepartmentId, out Id<CDocument> NewDocumentId)
        {
            // NewDocumentId is assigned by the manager; the call returns the manager's result as
            // is.
            return m_GkDocumentManager.CreateNewGoodsListDocument(TargetDepartmentId, out NewDocumentId);
        }

        #region IGoodDescriptionList Members


        /// <summary>
        /// Null until SetDocumentViewModel is called; the setter is private so only that method
        /// changes it.
        /// </summary>
        public GkViewModelBase DocumentViewModel
        {
            get; private set;
        }
        #endregion


        public void SetDocumentViewModel(GkViewModelBase ViewModel)
        {
            DocumentViewModel = ViewModel;
        }

    }
}

/*
 * Builds supplier description documents for the list manager: the base is given the
 * SupplierDescriptionDocument type, and GetAdditionalParams supplies the item factory that each
 * such document needs for its supplier entries.
 */
using System;
using ObraLixImpl.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers.factories;
using VelveTo.Office.Goods.DescriptionDocuments;
using CoreCs.BaseTypes;
using UIModels = ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Supplier.impl;
using Catel;
using VelveTo;
using System.Diagnostics.CodeAnalysis;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Supplier.factories
    {
    [ExcludeFromCodeCoverage]
    public class SupplierCatalogFactory: 
        ListManagerItemFactory<CDocument, ISupplierDescriptionDocument, IGkSupplierDescriptionDocument, IGkSupplierDescriptionList>, ISupplierCatalogFactory
        {
        /// <summary>
        /// Created once in the constructor; every array from GetAdditionalParams holds this same
        /// instance, so all documents from this factory share it.
        /// </summary>
        private readonly ICatalogItemFactory<COfficeSupplier, ISupplier, IGkSupplier, IGkSupplierDescriptionDocument> m_ItemFactory;

        public SupplierCatalogFactory()
            : base(typeof(UIModels.SupplierDescriptionDocument))
            { 
            m_ItemFactory = new SupplierFactory();
            }

        /// <summary>
        /// Формирование дополнительных параметров
        /// </summary>
        /// <returns></returns>
        protected override Object[] GetAdditionalParams()
            {
            // The single element matches the item factory parameter that
            // SupplierDescriptionDocument's constructor takes after Id, list and log.
            return new Object[] { m_ItemFactory };
            }

        }
    }

/*
 * Creates supplier item models for a supplier description document. Each Create call builds a new
 * Supplier for the given document Id and item Id, and that constructor calls Update before the
 * object is returned.
 */
using ObraLixImpl.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using VelveTo.Office.Goods.DescriptionDocuments;
using CoreCs.BaseTypes;
using UIModels = ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Supplier.impl;
using Catel;
using VelveTo;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Supplier.factories;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Supplier.factories
    {
    /// <summary>
    /// Фабрика создания объекта
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class SupplierFactory: ISupplierFactory
        {
        public ISupplier Create(Id<CDocument> DocumentId, Id<CMisc> Id, IGkSupplierDescriptionDocument ItemSource)
            {
            // A null ItemSource is refused by the Supplier constructor's own argument check.
            return new UIModels.Supplier(DocumentId, Id, ItemSource);
            }

        public SupplierFactory() { }

        }
    }

/*
 * Provides the fuel decome document factory interface by passing the concrete FuelDecomeDocument
 * type to the generic list-manager item factory base. It declares nothing beyond that constructor
 * and is excluded from code coverage.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.FuelDecomeManager;
using ObraLix.Models.Pos.FuelDecomeDocument;
using ObraLix.Models.Pos.FuelDecomeDocument.factories;
using ObraLixImpl.Models.Common.factories;
using ObraLixImpl.Models.Pos.FuelDecomeDocument.impl;

namespace ObraLixImpl.Models.Pos.FuelDecomeDocument.factories
{
    [ExcludeFromCodeCoverage]
    public class FuelDecomeDocumentFactory : ListManagerItemFactory<CDocument, IFuelDecomeDocument, IGkFuelDecomeDocument, IGkSalesFuelDecomeManager>, IFuelDecomeDocumentFactory
    {
        public FuelDecomeDocumentFactory()
            : base(typeof(ObraLixImpl.Models.Pos.FuelDecomeDocument.impl.FuelDecomeDocument))
        {
        }
    }
}

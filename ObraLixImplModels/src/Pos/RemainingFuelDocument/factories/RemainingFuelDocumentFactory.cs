/*
 * Creates remaining fuel document models through the generic list manager item factory. The base
 * is given the concrete RemainingFuelDocument type and, as its only extra parameter, the fuel tank
 * data factory.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.RemainingFuelManager;
using ObraLix.Models.Pos.RemainingFuelDocument;
using ObraLix.Models.Pos.RemainingFuelDocument.factories;
using ObraLixImpl.Models.Common.factories;
using ObraLixImpl.Models.Pos.RemainingFuelDocument.impl;

namespace ObraLixImpl.Models.Pos.RemainingFuelDocument.factories
{
    [ExcludeFromCodeCoverage]
    public class RemainingFuelDocumentFactory :
        ListManagerItemFactory<CDocument, IRemainingFuelDocument, IGkRemainingFuelDocument, IGkSalesRemainingFuelManager>,
        IRemainingFuelDocumentFactory
    {
        private readonly IFuelTankDataFactory m_FuelTankDataFactory;

        public RemainingFuelDocumentFactory(IFuelTankDataFactory FuelTankDataFactory)
            : base(typeof(ObraLixImpl.Models.Pos.RemainingFuelDocument.impl.RemainingFuelDocument))
        {
            // The fuel tank data factory is required because GetAdditionalParams returns it to the
            // base class.
            Catel.Argument.IsNotNull("FuelTankDataFactory", FuelTankDataFactory);
            m_FuelTankDataFactory = FuelTankDataFactory;
        }

        /// <summary>
        /// Returns a new array on each call that holds just the fuel tank data factory.
        /// </summary>
        protected override object[] GetAdditionalParams()
        {
            return new object[] { m_FuelTankDataFactory };
        }
    }
}

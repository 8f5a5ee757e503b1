/*
 * Creates a FuelPumpBinding for a pump and a document. Each binding receives the fuel-counter
 * manager and the one nozzle factory instance held since construction.
 */
using System.Diagnostics.CodeAnalysis;
using Catel;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.FuelCounterManager;
using ObraLix.Models.Pos.FuelCounterDocument;
using ObraLix.Models.Pos.FuelCounterDocument.factories;
using ObraLixImpl.Models.Pos.FuelCounterDocument.impl;

namespace ObraLixImpl.Models.Pos.FuelCounterDocument.factories {
  [ExcludeFromCodeCoverage]
  public class FuelPumpBindingFactory : IFuelPumpBindingFactory {
    #region Constructors

    public FuelPumpBindingFactory(IDocumentNozzleFactory DocumentNozzleFactory) {
      // Null is rejected at construction, so CreateItem never passes a null nozzle factory to a
      // binding.
      Argument.IsNotNull("DocumentNozzleFactory", DocumentNozzleFactory);
      m_DocumentNozzleFactory = DocumentNozzleFactory;
    }

    #endregion

    #region fields

    private readonly IDocumentNozzleFactory m_DocumentNozzleFactory;

    #endregion

    #region Implementation of IFuelPumpBindingFactory

    public IFuelPumpBinding CreateItem(Id<CPump> FuelPumpId, Id<CDocument> Id, IGkSalesFuelCounterManager GkSalesFuelCounterManager) {
      // The pump id comes first and the document id second, in the same order as CreateItem's
      // parameters.
      return new FuelPumpBinding(FuelPumpId, Id, GkSalesFuelCounterManager, m_DocumentNozzleFactory);
    }

    #endregion
  }
}

/*
 * Creates fuel-counter document models. The concrete FuelCounterDocument type goes to the generic
 * list item factory base, and the pump binding factory is supplied as extra data.
 */
using System.Diagnostics.CodeAnalysis;
using Catel;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.FuelCounterManager;
using ObraLix.Models.Pos.FuelCounterDocument;
using ObraLix.Models.Pos.FuelCounterDocument.factories;
using ObraLixImpl.Models.Common.factories;
using ObraLixImpl.Models.Pos.FuelCounterDocument.impl;

namespace ObraLixImpl.Models.Pos.FuelCounterDocument.factories {
  [ExcludeFromCodeCoverage]
  public class FuelCounterDocumentFactory : ListManagerItemFactory<CDocument, IFuelCounterDocument, IGkFuelCounterDocument, IGkSalesFuelCounterManager>,
    IFuelCounterDocumentFactory {
    #region Constructors

    public FuelCounterDocumentFactory(IFuelPumpBindingFactory FuelPumpBindingFactory)
      : base(typeof(FuelCounterDocument.impl.FuelCounterDocument)) {
      // Null is rejected here, so the factory never offers a null additional parameter.
      Argument.IsNotNull("FuelPumpBindingFactory", FuelPumpBindingFactory);
      m_FuelPumpBindingFactory = FuelPumpBindingFactory;
    }

    #endregion

    #region fields

    private readonly IFuelPumpBindingFactory m_FuelPumpBindingFactory;

    #endregion

    #region Overloads of ListManagerItemFactory

    /// <summary>
    /// Returns the pump binding factory stored by the constructor as the single additional
    /// parameter offered to the base factory.
    /// </summary>
    protected override object[] GetAdditionalParams() {
      return new object[] {
        m_FuelPumpBindingFactory
      };
    }

    #endregion
  }
}

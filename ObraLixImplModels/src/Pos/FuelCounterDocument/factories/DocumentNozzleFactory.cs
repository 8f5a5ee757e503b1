/*
 * Builds a DocumentNozzle from a document id, pump id and nozzle number, passing the fuel-counter
 * manager through. It is the last link in the chain from document to pump binding to nozzle.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.FuelCounterManager;
using ObraLix.Models.Pos.FuelCounterDocument;
using ObraLix.Models.Pos.FuelCounterDocument.factories;
using ObraLixImpl.Models.Pos.FuelCounterDocument.impl;

namespace ObraLixImpl.Models.Pos.FuelCounterDocument.factories {
  [ExcludeFromCodeCoverage]
  public class DocumentNozzleFactory : IDocumentNozzleFactory {
    public IDocumentNozzle CreateItem(Id<CDocument> DocumentId, Id<CPump> Id, Num<CNozzle> NozzleNum,
                                      IGkSalesFuelCounterManager GkSalesFuelCounterManager) {
      return new DocumentNozzle(DocumentId, Id, NozzleNum, GkSalesFuelCounterManager);
    }
  }
}

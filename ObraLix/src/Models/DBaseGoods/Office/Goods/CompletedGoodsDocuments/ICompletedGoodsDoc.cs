/*
 * Declares the read model of one completed goods document. It exposes the document's kind, number,
 * three timestamps, destination node, supply and retail sums and two flags, each wrapped in a
 * value object. It also offers an action that opens the document for viewing.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments
  {
  using System;
  using ObraLix.Models.Common;
  using VelveTo.SalesManager;
  using CoreCli;
  using CoreCs.BaseTypes;
  using CoreCs.Units.common.v2.concrete;
  using CoreCs.Values.common.Value;
  public interface ICompletedGoodsDoc
      : IUpdatableModel<CDocument>
      , IUpdatableListItem
      , IIdentifiable<CDocument>
    {
    /// <summary>
    /// The kind, dates and flags are nullable, so any of them can be absent.
    /// </summary>
    IValue<System.Nullable<TDocumentsKinds>> DocKind { get; }
    IValue<string> DocNumber { get; }
    IValue<System.Nullable<DateTime>> CreationTime { get; }
    IValue<System.Nullable<DateTime>> ActivationTime { get; }
    IValue<System.Nullable<DateTime>> ActualDocDate { get; }
    IValue<Id<COfficeGoodsNode>> DestinationId { get; }
    ISum SupplySum { get; }
    ISum RetailSum { get; }
    IValue<System.Nullable<bool>> IsDocGngSrvActivated { get; }
    IValue<System.Nullable<bool>> IsDocCreatedByGK { get; }
    /// <summary>
    /// Opens the document for viewing and reports the outcome as a Result.
    /// </summary>
    Result ViewCompletedGoodsDocument();
    }
  }
